using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Reflection;

namespace Prirevia.Office.Framework.Session
{
    /// <summary>
    /// A helper class to start the session monitor process. The parent process ID is passed as a command line
    /// parameter so that the session monitor process can terminate when the parent process ends.
    /// </summary>
    class SessionMonitor
    {
        /// <summary>
        /// Looked up next to the assembly that holds this class, not in the host's working
        /// directory.
        /// </summary>
        private const string EXE = "PrireviaSessionMonitor.exe";

        public bool Active { get; private set; }

        /// <summary>
        /// Active stays false until the background task has started the process, so a caller that
        /// reads it right after construction may see false.
        /// </summary>
        public SessionMonitor()
        {
            Task task = new Task(Start);
            task.Start();
        }

        private void Start()
        {
            try
            {
                // The current process ID is the only argument passed to the helper.
                ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), EXE), Process.GetCurrentProcess().Id.ToString());
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.CreateNoWindow = true;
                // Any failure is swallowed, which leaves Active false.
                Active = (Process.Start(startInfo) != null);
            }
            catch { }
        }
    }
}
