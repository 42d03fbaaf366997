using System;
using System.IO;
using System.Threading;
using System.Reflection;

namespace Prirevia.Office.Framework
{
    public class FolderCleaner
    {
        private string Folder;
        private string Mask;
        private DateTime Cutoff;

        public FolderCleaner(string folder, string mask = null, int age = 1)
        {
            Folder = folder;
            Mask = mask ?? "*.*";
            // Files last written before now minus age days are removed; the default age of 1 means
            // older than 24 hours.
            Cutoff = DateTime.Now.AddDays(-age);
        }

        /// <summary>
        /// Use this to kick off a cleaning of older files in a given folder.
        /// It will use a background thread to remove files that are older than this instance's 
        /// configuration.
        /// </summary>
        public void Clean()
        {
            // Runs on the .NET thread pool, so Clean returns at once and errors only reach the
            // log.
            ThreadPool.QueueUserWorkItem(
                new WaitCallback(DeleteOld)
                );
        }

        [LogMethod]
        private void DeleteOld(Object ignored)
        {
            ILogEntry trace = Log.LogEntry(this, MethodBase.GetCurrentMethod(), ignored);
            try
            {
                trace.LogValue("folder", Folder);
                trace.LogValue("mask", Mask);
                trace.LogValue("cutoff", Cutoff);

                if (!Directory.Exists(Folder))
                {
                    return;
                }

                int success = 0;
                int failure = 0;

                foreach (string file in Directory.GetFiles(Folder, Mask))
                {
                    // compare one, clean it up if it fails the comparison.
                    var lwt = File.GetLastWriteTime(file);
                    if (Cutoff > lwt)
                    {
                        try
                        {
                            // A file that cannot be deleted is counted and skipped, so one locked
                            // file does not stop the rest.
                            File.Delete(file);
                            success++;
                        }
                        catch
                        {
                            failure++;
                        }
                    }
                }

                trace.LogValue("success", success);
                trace.LogValue("Failure", failure);
            }
            catch (Exception e)
            {
                trace.LogException(e);
            }
            finally
            {
                trace.Exit();
            }


        }

    }
}
