/*
 * Checks that Encrypt and Decrypt round-trip a mixed Chinese and English string with both the
 * built-in key and a caller key. It also checks that Decrypt gives an empty string instead of
 * throwing, and that both MD5 helpers return the same 32-character lowercase hex digest.
 */
using Xunit;

namespace CustomClassLibrary.Tests
{
    public class EncryptDecryptTests
    {
        const string Text = "预约提醒 Appointment 10:30";
        const string CallerKey = "0123456789abcdef";

        [Fact]
        public void EncryptThenDecryptGivesTheTextBackWithDefaultAndCallerKey()
        {
            string withDefault = EncryptDecrypt.Encrypt(Text);
            string withCaller = EncryptDecrypt.Encrypt(Text, CallerKey);

            Assert.NotEqual(Text, withDefault);
            // Different ciphertexts show the caller key replaces the default key rather than being
            // ignored.
            Assert.NotEqual(withDefault, withCaller);
            Assert.Equal(Text, EncryptDecrypt.Decrypt(withDefault));
            Assert.Equal(Text, EncryptDecrypt.Decrypt(withCaller, CallerKey));
        }

        [Fact]
        public void DecryptOfNonBase64OrWithTheWrongKeyGivesEmpty()
        {
            Assert.Equal("", EncryptDecrypt.Decrypt("not base64 !"));
            // Text encrypted with CallerKey but decrypted with the default key must yield empty,
            // not garbage.
            Assert.Equal("", EncryptDecrypt.Decrypt(EncryptDecrypt.Encrypt(Text, CallerKey)));
        }

        [Fact]
        public void Md5OfAbcIsTheSameThroughBothCalls()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", WJMD5.GetMd5Str32("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptDecrypt.GetMd5("abc"));
        }
    }
}
