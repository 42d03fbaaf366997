/*
 * Entry point taking exactly one argument: a process ID to monitor, or otherwise a /name=value
 * option to store; any other argument count does nothing.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Properties;

namespace PrireviaSessionMonitor
{
    class Program
    {
        static void Main(string[] args)
        {
            if (1 == args.Length)
            {
                // Created first so the log setting takes effect before monitoring starts.
                MonitorSettings settings = new MonitorSettings();
                if (int.TryParse(args[0], out int pid))
                {
                    Settings.Default.ReadOnly = true;
                    Monitor monitor = new Monitor(pid);
                    monitor.Wait();
                }
                else settings.Apply(args[0]);
            }
        }
    }
}
