/*
 * Tests starting, registering and installing. One test launches MUST.exe under mono as a separate
 * process and expects it to end cleanly with the licence refused. Others open registration with a
 * product key, copy solver files onto a path taken by a file, and call SetupCustAction's private
 * Main by reflection. Main is called three times with XDG_CONFIG_HOME pointed at a temporary
 * folder; it installs the licence and asks before replacing it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MUST.Tests
{
    public class StartTests
    {
        [Fact]
        public void MustWithRefusedLicenceShowsTheSplashAndEnds()
        {
            // UseShellExecute must be false for standard error to be redirected.
            ProcessStartInfo start = new ProcessStartInfo("mono", "MUST.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process must = Process.Start(start))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot block
                // the process.
                string errors = must.StandardError.ReadToEnd();
                // The process gets 60 s to exit.
                Assert.True(must.WaitForExit(60000));
                Assert.Equal(0, must.ExitCode);
                Assert.DoesNotContain("Exception", errors);
            }
        }

        [Fact]
        public void RegisterOpensTheActivationWindowWhichRefusesTheKey()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { ProductKey = "ABCDE-12345-FGHIJ-67890" })
            {
                Harness.Menu(form, "registerToolStripMenuItem");
                // Exactly one message, and it reports the key as refused.
                Assert.Contains("refused", Assert.Single(dialogs.Messages));
            }
        }

        [Fact]
        public void CopyingTheSolverFilesSaysWhenOneCannotBeCopied()
        {
            // Two fresh temporary paths, a source folder and a target.
            string source = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "solver.exe"), "solver");
            // A file stands where the folder is to go.
            File.WriteAllText(target, "not a folder");
            using (Form1 form = Harness.NewForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // Copying onto the file must end in a single message rather than an exception.
                form.CopyFolder(new DirectoryInfo(source), new DirectoryInfo(target));
                Assert.Single(dialogs.Messages);
            }
        }

        [Fact]
        public void SetupCopiesTheLicenceAndAsksBeforeReplacingIt()
        {
            string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string installed = Path.Combine(appData, "MUST", "License.lic");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License.lic");
            // Main is private and static, so it is found by reflection.
            MethodInfo main = Assembly.Load("SetupCustAction").GetType("SetupCustAction.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            string before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Under mono the application data folder follows XDG_CONFIG_HOME, so the licence goes
            // under the temporary folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            try
            {
                File.WriteAllText(shipped, "first");
                // With no licence installed yet, the copy happens without a question.
                main.Invoke(null, new object[] { new string[0] });
                Assert.Equal("first", File.ReadAllText(installed));

                File.WriteAllText(shipped, "second");
                using (Dialogs dialogs = new Dialogs { Answer = DialogResult.No })
                {
                    // Answering No to the replace question keeps the first licence.
                    main.Invoke(null, new object[] { new string[0] });
                    Assert.Equal(new[] { "Update existing license" }, dialogs.Messages);
                }
                Assert.Equal("first", File.ReadAllText(installed));

                using (new Dialogs { Answer = DialogResult.Yes })
                {
                    // Answering Yes replaces it with the shipped one.
                    main.Invoke(null, new object[] { new string[0] });
                }
                Assert.Equal("second", File.ReadAllText(installed));
            }
            finally
            {
                // The variable is restored and the shipped file removed, even when an assertion
                // fails.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
                File.Delete(shipped);
            }
        }
    }
}
