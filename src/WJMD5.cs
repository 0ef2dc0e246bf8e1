/*
 * Returns the MD5 of a string as 32 lowercase hex characters, or null if hashing throws.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace CustomClassLibrary
{
    public class WJMD5
    {
        public static string GetMd5Str32(string text)
        {
            try
            {
                // Bytes come from Encoding.Default, which on .NET Framework is the system ANSI
                // code page, so non-ASCII text can hash differently on machines with other code
                // pages.
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    //获取字节数组
                    byte[] md5source = md5.ComputeHash(Encoding.Default.GetBytes(text));
                    //定义一个字符串变量
                    StringBuilder sb = new StringBuilder();
                    // The 16 hash bytes give 32 characters; a byte 0x0A is written as "0a".
                    for (int i = 0; i < md5source.Length; i++)
                    {
                        sb.Append(md5source[i].ToString("x2"));  //ToString("x2")2位小写
                    }
                    return sb.ToString().ToLower();
                }
            }
            catch
            {
                return null;
            }
        }

    }
}
