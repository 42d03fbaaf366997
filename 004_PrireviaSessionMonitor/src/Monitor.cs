/*
 * Watches one external process by ID: it logs the process path, file version and ID, and sets up a
 * DataSourceManager bound to that ID while the process still runs. It then blocks until the
 * process exits, and reloads and shuts the manager down, logging timestamps along the way. Wait
 * returns the ShutDown result, or -1 when the process was never found or an exception came first.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.Threading;

namespace PrireviaSessionMonitor
{
    class Monitor
    {
        /// <summary>
        /// Stays null when the lookup in the constructor fails; Wait then skips all work.
        /// </summary>
        Process process;

        //===========
        //Constructor: looks up the given process.
        //===========
        public Monitor(int pid)
        {
            // GetProcessById throws when no process has that ID; the empty catch swallows that so
            // Wait can return -1 instead.
            try { process = Process.GetProcessById(pid); }
            catch{}
        }
        
        //================
        //Wait: waits for the process to exit, then shuts down the
        //Data Source Manager and cleans up.
        //================
        [LogMethod]
        public int Wait()
        {
            int result = -1;
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                AsyncPool.Pool.RunInline = true;
                if (process != null)
                {
                    if (process.MainModule != null)
                    {
                        log.LogValue("Process", process.MainModule.FileName);
                        if (process.MainModule.FileVersionInfo != null)
                        {
                            log.LogValue("Version", process.MainModule.FileVersionInfo.FileVersion);
                        }
                    }

                    log.LogValue("Process ID", process.Id);
                    log.LogValue("Started", GetTimeStamp());

                    DataSourceManager mgr = new DataSourceManager(process.Id);
                    mgr.Initialize();
                    // Raises the logoff timeout to at least 5000, e.g. 2000 becomes 5000 while
                    // 8000 stays.
                    mgr.LogoffTimeout = Math.Max(5000, mgr.LogoffTimeout);
                    
                    process.WaitForExit();
                    // Mono returns at once from WaitForExit for a process that is not its own
                    // child, so there the exit is polled for.
                    while (!process.HasExited) System.Threading.Thread.Sleep(250);
                    log.LogValue("Exited", GetTimeStamp());

                    log.LogValue("DataSources", mgr.Reload());
                    result = mgr.ShutDown(60000);
                    log.LogValue("Complete", GetTimeStamp());
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
            return log.Return(result);
        }
        private string GetTimeStamp()
        {
            // Time of day to milliseconds, e.g. 14:03:07.125.
            return DateTime.Now.ToString("HH:mm:ss.fff");
        }
    }
}
