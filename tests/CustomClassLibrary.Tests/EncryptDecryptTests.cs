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
            Assert.NotEqual(withDefault, withCaller);
            Assert.Equal(Text, EncryptDecrypt.Decrypt(withDefault));
            Assert.Equal(Text, EncryptDecrypt.Decrypt(withCaller, CallerKey));
        }

        [Fact]
        public void DecryptOfNonBase64OrWithTheWrongKeyGivesEmpty()
        {
            Assert.Equal("", EncryptDecrypt.Decrypt("not base64 !"));
            Assert.Equal("", EncryptDecrypt.Decrypt(EncryptDecrypt.Encrypt(Text, CallerKey)));
        }
    }
}
