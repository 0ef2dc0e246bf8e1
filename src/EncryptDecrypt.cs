/*
 * Encrypts and decrypts strings with AES (RijndaelManaged, ECB mode, PKCS7 padding), using either
 * a key given per call or a built-in default, and also exposes an MD5 helper. Encrypt turns UTF-8
 * text into Base64 ciphertext and Decrypt reverses that, so both calls must use the same key.
 */
using System;
using System.Text;

namespace CustomClassLibrary
{
    /// <summary>
    /// 加密解密要同时使用
    /// </summary>
    public class EncryptDecrypt
    {
       /// <summary>
       /// 有些地方不能改变 比如密码 用户名 以及序列号
       /// </summary>
        static string AESKey = "AES-KEY-PLACEHLD";
        static string DESKey = "DES-KEY0";
        /// <summary>
        /// 使用AES进行加密
        /// </summary>
        /// <param name="value"></param>
        /// <param name="_aeskey"></param>
        /// <returns></returns>
        public static string Encrypt(string value, string _aeskey = null)
        {
            // A null or empty key falls back to the default; the key's UTF-8 byte length must be a
            // size AES accepts (16, 24 or 32 bytes), or assigning Key throws.
            if (string.IsNullOrEmpty(_aeskey))
            {
                _aeskey = AESKey;
            }

            byte[] keyArray = Encoding.UTF8.GetBytes(_aeskey);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(value);

            var rDel = new System.Security.Cryptography.RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = System.Security.Cryptography.CipherMode.ECB;
            rDel.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = rDel.CreateEncryptor();
            // PKCS7 always adds padding: a 5-byte plaintext becomes one 16-byte block, which
            // Base64 encodes as 24 characters.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        /// <summary>
        /// 使用AES进行解密
        /// </summary>
        /// <param name="value"></param>
        /// <param name="_aeskey"></param>
        /// <returns></returns>
        public static string Decrypt(string value, string _aeskey = null)
        {
            // Encrypt lets exceptions escape, but here every failure is caught. Bad Base64, a
            // wrong key and bad padding all return an empty string, which cannot be told apart
            // from decrypting an empty plaintext.
            try
            {
                if (string.IsNullOrEmpty(_aeskey))
                {
                    _aeskey = AESKey;
                }

                byte[] keyArray = Encoding.UTF8.GetBytes(_aeskey);
                byte[] toDecryptArray = Convert.FromBase64String(value);

                var rDel = new System.Security.Cryptography.RijndaelManaged();
                rDel.Key = keyArray;
                rDel.Mode = System.Security.Cryptography.CipherMode.ECB;
                rDel.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                System.Security.Cryptography.ICryptoTransform cTransform = rDel.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

                return Encoding.UTF8.GetString(resultArray);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Delegates to WJMD5.GetMd5Str32, so it returns 32 lowercase hex characters, or null if
        /// hashing fails.
        /// </summary>
        public static String GetMd5(String DataValue)
        {
            return WJMD5.GetMd5Str32(DataValue);
        }
    }
}
