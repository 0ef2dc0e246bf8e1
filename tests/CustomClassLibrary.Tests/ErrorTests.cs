using System;
using System.IO;
using Xunit;

namespace CustomClassLibrary.Tests
{
    public class ErrorTests
    {
        static void Fail(string message)
        {
            try
            {
                throw new InvalidOperationException(message);
            }
            catch (Exception ex)
            {
                Error.SaveErrorToLoacl(ex);
            }
        }

        [Fact]
        public void LoggedExceptionReadsBackWithItsTimeAndVersionAndTheNextReplacesIt()
        {
            string before = Directory.GetCurrentDirectory();
            string dir = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(dir);
            try
            {
                Assert.Empty(new Error().SaveErrorToServer());

                Fail("first");
                var info = Assert.Single(new Error().SaveErrorToServer());
                Assert.Equal("InvalidOperationException", info.ExceptionType);
                Assert.Equal("first", info.ExceptionInformation);
                Assert.Equal("Void Fail(System.String)", info.ExceptionMethod);
                Assert.InRange(info.StartTime, DateTime.Now.AddMinutes(-1), DateTime.Now);
                Assert.Equal(typeof(Error).Assembly.GetName().Version.ToString(), info.VersionNumber);

                Fail("second");
                Assert.Equal("second", Assert.Single(new Error().SaveErrorToServer()).ExceptionInformation);
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(dir, true);
            }
        }
    }
}
