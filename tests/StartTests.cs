using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace JalroNia.Tests
{
    // The program's start: JalroNia.exe run on Mono under the tests' X display (Xvfb) with each argument Program.Main
    // knows. One shell starts it, waits for a window of the login that argument opens (xwininfo lists the display's
    // windows by name) and ends the program again; the test reads whether the window came.
    public class StartTests
    {
        [Theory]
        [InlineData("", "Company List")] // the main login, with its company list
        [InlineData("OC", "Company List")] // the order-counter app opens the main login too
        [InlineData("KOT", "&Close")] // the KOT app's own login, with its Close button
        [InlineData("PPOS", "&Close")] // the POS app's own login, with its Close button
        public void TheStartOpensTheLoginOfTheAppItsArgumentNames(string argument, string window)
        {
            string exe = new Uri(typeof(JalroNia.frmLogin).Assembly.CodeBase).LocalPath;
            string script =
                "MONO_IOMAP=all mono \"$0\" $1 >/dev/null 2>&1 & pid=$!; " +
                "for i in $(seq 60); do xwininfo -root -tree | grep -qF \"\\\"$2\\\"\" && { kill $pid; exit 0; }; " +
                "kill -0 $pid 2>/dev/null || exit 2; sleep 1; done; kill $pid; exit 1";
            var start = new ProcessStartInfo("sh", "-c '" + script + "' \"" + exe + "\" \"" + argument + "\" \"" + window + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(exe),
            };
            using (Process run = Process.Start(start))
            {
                Assert.True(run.WaitForExit(90000), "the start did not end in time");
                Assert.True(run.ExitCode == 0, "no window \"" + window + "\" after starting JalroNia.exe " + argument
                    + (run.ExitCode == 2 ? ": the program ended" : ""));
            }
        }
    }
}
