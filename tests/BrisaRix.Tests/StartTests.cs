/*
 * Launches the built program under mono as a separate process and uses the X server's window tree
 * to check two things: that a window titled BrisaRix appears within thirty seconds, and that the
 * process is still alive three seconds later.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace BrisaRix.Tests
{
    public class StartTests
    {
        static string WindowNames()
        {
            // Needs xwininfo on the path and a running X display, and its output lists window
            // names in double quotes.
            ProcessStartInfo info = new ProcessStartInfo("xwininfo", "-root -tree")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process xwininfo = Process.Start(info))
            {
                return xwininfo.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void Program_opens_its_main_window_and_stays_up()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo info = new ProcessStartInfo("mono", "BrisaRix.exe")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
            };
            using (Process app = Process.Start(info))
            {
                try
                {
                    // xwininfo 列出 X 窗口名，主窗口的标题是 BrisaRix
                    Stopwatch watch = Stopwatch.StartNew();
                    bool shown = false;
                    while (!shown && watch.ElapsedMilliseconds < 30000)
                    {
                        Thread.Sleep(500);
                        // The quotes make only a window named exactly BrisaRix match, not a longer
                        // title containing it.
                        shown = WindowNames().Contains("\"BrisaRix\"");
                    }
                    Assert.True(shown);
                    Thread.Sleep(3000);
                    Assert.False(app.HasExited);
                }
                finally
                {
                    // Kills the app whether the asserts passed or threw, so no process outlives
                    // the test.
                    if (!app.HasExited)
                    {
                        app.Kill();
                    }
                }
            }
        }
    }
}
