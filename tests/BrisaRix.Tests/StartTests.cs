using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace BrisaRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void Program_opens_its_main_window_and_stays_up()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo info = new ProcessStartInfo("mono", "BrisaRix.exe")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process app = Process.Start(info))
            {
                try
                {
                    Thread.Sleep(5000);
                    Assert.False(app.HasExited);
                    // xwininfo 列出 X 窗口名，主窗口的标题是 BrisaRix
                    ProcessStartInfo list = new ProcessStartInfo("xwininfo", "-root -tree")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                    };
                    using (Process xwininfo = Process.Start(list))
                    {
                        Assert.Contains("\"BrisaRix\"", xwininfo.StandardOutput.ReadToEnd());
                    }
                }
                finally
                {
                    app.Kill();
                }
            }
        }
    }
}
