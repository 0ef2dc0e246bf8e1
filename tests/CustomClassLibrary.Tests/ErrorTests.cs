/*
 * Runs each logging test in its own fresh temporary working directory, because the log is the file
 * AbnormalInfo.xml found by relative path. Fail throws and catches a real exception, so the entry
 * holds a thrown exception's type, message and method. The tests read entries back in save order
 * and check that an unusable log file or path is left untouched.
 */
using System;
using System.IO;
using Xunit;

namespace CustomClassLibrary.Tests
{
    public class ErrorTests
    {
        /// <summary>
        /// Entries made here record the method as "Void Fail(System.String)", so renaming this
        /// method or changing its signature breaks the first test.
        /// </summary>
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

        static void InTempDirectory(Action test)
        {
            string before = Directory.GetCurrentDirectory();
            string dir = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(dir);
            try
            {
                test();
            }
            finally
            {
                // Restores the previous directory first so later tests don't run in a deleted
                // folder; the recursive delete removes the log written inside.
                Directory.SetCurrentDirectory(before);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoggedExceptionReadsBackWithItsTimeAndVersionAndTheNextIsAddedAfterIt()
        {
            InTempDirectory(() =>
            {
                Assert.Empty(new Error().SaveErrorToServer());

                Fail("first");
                var info = Assert.Single(new Error().SaveErrorToServer());
                Assert.Equal("InvalidOperationException", info.ExceptionType);
                Assert.Equal("first", info.ExceptionInformation);
                Assert.Equal("Void Fail(System.String)", info.ExceptionMethod);
                // StartTime is compared with local DateTime.Now and must fall within the last
                // minute.
                Assert.InRange(info.StartTime, DateTime.Now.AddMinutes(-1), DateTime.Now);
                Assert.Equal(typeof(Error).Assembly.GetName().Version.ToString(), info.VersionNumber);

                Fail("second");
                Assert.Equal(new[] { "first", "second" }, new Error().SaveErrorToServer().ConvertAll(i => i.ExceptionInformation));
            });
        }

        [Fact]
        public void LoggingReturnsWhenTheLogCannotBeLoadedOrSaved()
        {
            InTempDirectory(() =>
            {
                // A log file that isn't XML makes logging give up and leave the file unchanged
                // instead of overwriting it.
                File.WriteAllText("AbnormalInfo.xml", "not xml");
                Fail("malformed log");
                Assert.Equal("not xml", File.ReadAllText("AbnormalInfo.xml"));

                File.Delete("AbnormalInfo.xml");
                // A folder at the log path makes the save fail, and logging must return without
                // writing anything into that folder.
                Directory.CreateDirectory("AbnormalInfo.xml");
                Fail("log path is a folder");
                Assert.Empty(Directory.GetFileSystemEntries("AbnormalInfo.xml"));
            });
        }
    }
}
