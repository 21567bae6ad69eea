using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace JalroNia.Tests
{
    // The program's start: JalroNia.exe run on Mono under the tests' X display (Xvfb) with each argument Program.Main
    // knows; the test waits for the window of the login that argument opens (xwininfo lists the display's windows),
    // then ends the program.
    public class StartTests
    {
        [Theory]
        [InlineData("", true)]      // the main login, with its company list
        [InlineData("OC", true)]    // the order-counter app opens the main login too
        [InlineData("KOT", false)]  // the KOT app's own login, with its &Close button
        [InlineData("PPOS", false)] // the POS app's own login, with its &Close button
        public void TheStartOpensTheLoginOfTheAppItsArgumentNames(string argument, bool mainLogin)
        {
            string exe = new Uri(typeof(JalroNia.frmLogin).Assembly.CodeBase).LocalPath;
            string title = mainLogin ? "Company List" : "&Close";
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + argument)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(exe),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                try
                {
                    bool shown = false;
                    for (int i = 0; i < 60 && !shown && !program.HasExited; i++)
                    {
                        Thread.Sleep(1000);
                        shown = WindowTitles().Contains("\"" + title + "\"");
                    }
                    Assert.True(shown, "no window \"" + title + "\" after starting JalroNia.exe " + argument
                        + (program.HasExited ? ": it ended with " + program.StandardError.ReadToEnd() : "") + "\n" + WindowTitles());
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                    program.WaitForExit();
                }
            }
        }

        private static string WindowTitles()
        {
            using (Process list = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string windows = list.StandardOutput.ReadToEnd();
                list.WaitForExit();
                return windows;
            }
        }
    }
}
