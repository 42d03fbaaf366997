using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>
    /// Runs PrireviaSessionMonitor.exe under Mono with its settings folder in a new temporary folder.
    /// </summary>
    public class SessionMonitorTests
    {
        /// <summary>
        /// Every test gets a new random folder, so settings and logs never carry over between
        /// tests.
        /// </summary>
        static string NewFolder()
        {
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(home, "Prirevia", "Office Connection"));
            return home;
        }

        static string InFolder(string home, string name) => Path.Combine(home, "Prirevia", "Office Connection", name);

        static Process Monitor(string home, string arg)
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PrireviaSessionMonitor.exe");
            // UseShellExecute must be false for EnvironmentVariables to apply.
            var start = new ProcessStartInfo("mono", $"\"{exe}\" {arg}") { UseShellExecute = false };
            // The monitor finds its "Prirevia/Office Connection" folder under XDG_DATA_HOME, so it
            // reads and writes only inside this test's folder.
            start.EnvironmentVariables["XDG_DATA_HOME"] = home;
            return Process.Start(start);
        }

        [Theory]
        [InlineData("/log=0", true)]
        [InlineData("log=0", false)]
        public void OptionStoresSettingOnlyWhenWellFormed(string arg, bool stored)
        {
            string home = NewFolder();
            Assert.True(Monitor(home, arg).WaitForExit(30000));
            string xml = File.ReadAllText(InFolder(home, "PrireviaSessionManager.xml"));
            // The settings file is written in both cases; only the form with a leading slash
            // stores the setting.
            Assert.Equal(stored, xml.Contains("<setting name=\"log\">0</setting>"));
        }

        [Fact]
        public void PidWaitsForProcessExitThenLogs()
        {
            string home = NewFolder();
            // The log level is set beforehand so the monitor writes the log file read at the end.
            File.WriteAllText(InFolder(home, "FrameworkSettings.xml"), "<userSettings><setting name=\"LogLevel\">4</setting></userSettings>");
            Process host = Process.Start(new ProcessStartInfo("sleep", "3") { UseShellExecute = false });
            Process monitor = Monitor(home, host.Id.ToString());

            // While the watched process still lives, the monitor must not have exited after 1.5
            // seconds.
            Assert.False(monitor.WaitForExit(1500));
            host.WaitForExit();
            Assert.True(monitor.WaitForExit(30000));
            Assert.Contains(Directory.GetFiles(InFolder(home, "Logs")), f => File.ReadAllText(f).Contains("Exited = "));
        }
    }
}
