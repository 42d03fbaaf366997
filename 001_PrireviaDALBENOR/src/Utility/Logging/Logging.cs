/*
 * Writes diagnostic text to files under a configurable folder, but only when the TestLogging
 * setting is true. LogOn reads TestLogging, TestLoggingLocation and TestLoggingFilter once, on
 * first use, and each public method checks it before touching the disk. LogMessage(string) appends
 * one filtered, thread-stamped line to gooffice.log. The two-argument methods write raw contents
 * to a named file, either appending to it or replacing it.
 */
using System;
using System.IO;
using System.Threading;
using Prirevia.Office.Framework.Properties;
using Prirevia.DALBENOR.Utility.Configuration;
using rio = Microsoft.Win32;

namespace Prirevia.DALBENOR.Utility.Logging
{
    class Logging
    {
        /// <summary>
        /// Joined to file names by plain concatenation, so a configured location needs a trailing
        /// separator.
        /// </summary>
        private static string logPath = @"C:/temp/feeds/";
        private static string logFile = "gooffice.log";
        private static string filter = "";
        private static Object lockObject = new Object();
        /// <summary>
        /// Starts at null so LogOn reads the settings on first use; the Append branches run only
        /// when it is true, so they always append.
        /// </summary>
        private static bool? logging = null;

        public static void LogMessage(string str)
        {
            if (LogOn())
            {
                // An empty filter passes every message. Otherwise the match ignores case, so a
                // filter of err keeps lines containing Render ERROR.
                if (filter == "" || str.ToLower().IndexOf(filter.ToLower()) >= 0)
                {

                    try
                    {
                        lock (lockObject)
                        {
                            int iThreadID = Thread.CurrentThread.ManagedThreadId;

                            DateTime dt = DateTime.Now;
                            string sThreadID = iThreadID + ""; // to string
                            // hh is a 12-hour clock and FFF drops trailing zeros, so thread 7 at
                            // 14:05:09.120 writes 7: 02:05:09.12> followed by the message.
                            string sMilliSecDateTime = dt.ToString("hh:mm:ss.FFF") + "> "; // Custom format for hours:min:sec:ms

                            FileInfo fi = new FileInfo(logPath + logFile);
                            using (StreamWriter sw = new StreamWriter(fi.Open(logging.Value ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
                            {
                                sw.WriteLine(sThreadID + ": " + sMilliSecDateTime + str);
                            }
                        }

                    }
                    catch
                    {
                    }
                }
            }
        }

        public static void LogMessage(string fileName, string contents)
        {
            if (LogOn())
            {

                try
                {
                    FileInfo fi = new FileInfo(logPath + fileName);
                    using (StreamWriter sw = new StreamWriter(fi.Open(logging.Value ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
                    {
                        sw.WriteLine(contents);
                    }

                }
                catch (Exception e)
                {
                    // just in case
                    LogMessage("Exception in Logging.cs: " + e.Message);
                }
            }
        }

		public static void LogFile(string fileName, string contents)
		{
			if (LogOn())
			{

				try
				{
					FileInfo fi = new FileInfo(logPath + fileName);
					// FileMode.Create replaces any existing file, so only the latest contents
					// written to fileName remain.
					using (StreamWriter sw = new StreamWriter(fi.Open(FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
					{
						sw.WriteLine(contents);
					}

				}
				catch (Exception e)
				{
					// just in case
					LogMessage("Exception in Logging.cs: " + e.Message);
				}
			}
		}

		private static bool LogOn()
        {
            if(logging == null)
            {
                // These values are read once and kept for the life of the process, so later
                // changes to the settings file are not seen.
                logging = ConfigHelper.ConfigBoolLookup("TestLogging", false);
                logPath = ConfigHelper.ConfigLookup("TestLoggingLocation", logPath);
                filter = ConfigHelper.ConfigLookup("TestLoggingFilter", "");
            }
            return logging.Value;
        }
    }
}
