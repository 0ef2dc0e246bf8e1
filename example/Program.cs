/*
 * Runs each library helper once on the first command-line argument, or on a fixed mixed Chinese
 * and English string when there is none. It encrypts and decrypts the text, hashes it and packs it
 * into JSON. It then logs a thrown exception locally and prints every entry that SaveErrorToServer
 * reads back.
 */
using System;
using CustomClassLibrary;

namespace Example
{
    /// <summary>
    /// 调用者的一次示例：加密解密、MD5、打包JSON、记录并读取异常
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string text = args.Length > 0 ? args[0] : "你好, world";

            string encrypted = EncryptDecrypt.Encrypt(text);
            Console.WriteLine("Encrypted: " + encrypted);
            Console.WriteLine("Decrypted: " + EncryptDecrypt.Decrypt(encrypted));
            Console.WriteLine("MD5:       " + WJMD5.GetMd5Str32(text));
            Console.WriteLine("JSON:      " + JsonClass.PackingJson(new UserInfo { Nickname = text }));

            try
            {
                throw new InvalidOperationException("Example failure for " + text);
            }
            catch (Exception ex)
            {
                Error.SaveErrorToLoacl(ex);
            }
            // The loop prints every stored entry, so entries saved earlier in the same working
            // directory appear along with this run's.
            foreach (ExceptionTypeInfo info in new Error().SaveErrorToServer())
            {
                Console.WriteLine("Logged:    " + info.ExceptionType + ": " + info.ExceptionInformation + " at " + info.StartTime + " (version " + info.VersionNumber + ")");
            }
        }
    }
}
