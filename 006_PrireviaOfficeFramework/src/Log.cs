using Prirevia.Office.Framework.Logging;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Prirevia.Office.Framework
{
    [NoTrace]
    public static class Log
    {
        #region Constructors and Destructors

        /// <summary>
        /// Runs once on first use of Log, before any entry is written, and hooks process events so
        /// the log closes at unload or exit.
        /// </summary>
        static Log()
        {
            _running = true;

            // _debugInfo is still false here unless set earlier, so stack frames are captured
            // without file and line details.
            _writer = new LogWriter(_debugInfo);

            var domain = AppDomain.CurrentDomain;
            domain.AssemblyLoad += OnAssemblyLoad;
            domain.DomainUnload += new EventHandler(Domain_DomainUnload);
            domain.ProcessExit += new EventHandler(Domain_ProcessExit);
            domain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);

            // gather session information.
            _writer.LogProcess();
            _writer.LogOS();
            // Assemblies already loaded are logged here; later ones are caught by OnAssemblyLoad.
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                _writer.LogAssembly(a);
            }

        }

        #endregion

        #region Member Variables

        private static bool _debugInfo = false;
        private static LogWriter _writer;
        private static object _lock = new object();

        /// <summary>
        /// a guard flag to ensure ShutDown is only invoked once per process.
        /// </summary>
        private static bool _running;

        #endregion

        #region Release Log

        /// <summary>
        /// raised once before the log shuts down
        /// </summary>
        public static event EventHandler BeforeShutDown;

        private static void Domain_DomainUnload(object sender, EventArgs e)
        {
            ShutDown();
        }

        private static void Domain_ProcessExit(object sender, EventArgs e)
        {
            ShutDown();
        }


        #endregion

        #region System

        /// <summary>
        /// Must not throw, because it runs while the process is already failing; a second failure
        /// is logged once more and then swallowed.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try // could throw at any time, don't let it escape.
            {
                Exception ex = e.ExceptionObject as Exception;
                if (ex != null)
                {
                    LogException(ex);
                }
                else
                {
                    LogException(new ArgumentException("Invalid argument (non Exception) to OnUnhandledException"));
                }
            }
            catch (Exception se)
            {
                try { LogException(se); }
                catch { }
            }
        }

        [Conditional("DEBUG")]
        private static void UseDebugInfo()
        {
            _debugInfo = true;
        }


        private static void OnAssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            _writer.LogAssembly(args.LoadedAssembly);
        }

        /// <summary>
        /// Both DomainUnload and ProcessExit can call this; the lock and _running flag make the
        /// body run only once, so the writer is closed a single time.
        /// </summary>
        public static void ShutDown()
        {
            lock (_lock)
            {
                if (_running)
                {
                    _running = false;
                    try
                    {
                        // Handlers run before the writer closes so they can still log;
                        // Service.Terminate is one of them.
                        EventHandler bs = BeforeShutDown;
                        if (bs != null)
                            bs(AppDomain.CurrentDomain, new EventArgs());
                    }
                    catch
                    {
                        // don't let exceptions get out of a ShutDown.
                    }

                    _writer.Close();
                }
            }
        }

        #endregion

        public static void LogStats()
        {
            _writer.WriteStats();
        }

        /// <summary>
        /// Fast way to log an entry for a method, returns a valid ILogEntry always.
        /// </summary>
        private static ILogEntry ProvideEntry()
        {
            // Skips two frames, this method and the public Log method, so the entry names the
            // method that called LogParam, LogException or LogInformation.
            StackFrame caller = new StackFrame(2, _debugInfo);
            MethodBase method = caller.GetMethod();

            return _writer.ProvideEntry(method);
        }

        public static void OpenLogFolder()
        {
            // Formatted with the local application data folder and the directory separator, giving
            // for example C:\Users\x\AppData\Local\Prirevia\Office Connection\Logs.
            string folder = @"{0}{1}Prirevia{1}Office Connection{1}Logs";
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            char sep = Path.DirectorySeparatorChar;

            ProcessStartInfo ps = new ProcessStartInfo(
                string.Format(
                folder,
                appData,
                sep.ToString()
                )
                );

            // Shell execute opens the folder in Explorer instead of treating it as a program.
            ps.UseShellExecute = true;
            Process.Start(ps);


        }

        /// <summary>
        /// restrict the SourceLevels enum to just these levels, makes it easier to choose one in a switch statement.
        /// </summary>
        public static SourceLevels[] SupportedTraceLevels
        {
            get
            {
                return new SourceLevels[] {
                    SourceLevels.Off,         // 0
                    SourceLevels.Critical,    // 1
                    SourceLevels.Error,       // 3
                    SourceLevels.Warning,     // 7
                    SourceLevels.Information, // 15
                    SourceLevels.Verbose,     // 31
                    SourceLevels.All,};
            }
        }

        /// <summary>
        /// represents system's maximum Source Level for logging
        /// </summary>
        public static SourceLevels TraceLevel
        {
            get { return _writer.TraceLevel; }
            set { _writer.TraceLevel = value; }
        }

        public static void UpdateLogFile()
        {
            _writer.Flush();
        }

        #region Interface

        /// <summary>
        /// use this method to create a log entry for the indicated method. Other methods can use it
        /// to provide the given method.  Caller is null.
        /// </summary>
        public static ILogEntry LogEntry(MethodBase method)
        {
            return _writer.RecordInfo(null, method, null);
        }

        /// <summary>
        /// This will create a log entry for the caller of this function (using LogMethodAttribute for details).
        /// </summary>
        public static ILogEntry LogEntry()
        {
            // Frame 1 is the direct caller of LogEntry.
            StackFrame caller = new StackFrame(1, _debugInfo);
            MethodBase method = caller.GetMethod();

            return _writer.RecordInfo(null, method, null);
        }

        /// <summary>
        /// Use this from non-static methods to create an entry for this call, passing the info
        /// from the caller or not.
        /// </summary>
        public static ILogEntry LogEntry(Object caller, MethodBase method)
        {
            return _writer.RecordInfo(caller, method, null);
        }

        /// <summary>
        /// Use this method to provide Log.Entry methods to build a traceable statement at the given value
        /// for this method.
        /// </summary>
        public static ILogEntry LogEntry(Object caller, MethodBase method, params Object[] inArgs)
        {
            return _writer.RecordInfo(caller, method, inArgs);
        }

        /// <summary>
        /// This method is called from within another method to write out a value to the log.  It creates
        /// a method to provide the method that its called in.
        /// </summary>
        public static void LogParam(String nm, Object arg)
        {
            using (ILogEntry mh = ProvideEntry())
            {
                mh.LogValue(nm, arg);
            }
        }

        /// <summary>
        /// Log an exception's information in our log.
        /// </summary>
        public static void LogException(Exception ex)
        {
            using (ILogEntry mh = ProvideEntry())
            {
                mh.LogException(ex);
            }
        }


        /// <summary>
        /// Log and "information event" to log, note, cannot be made lightweight, requires method log entry.
        /// </summary>
        public static void LogInformation(String info)
        {
            using (ILogEntry mh = ProvideEntry())
            {
                mh.LogValue("info", info);
            }
        }

        /// <summary>
        /// begin copying all log output to the given stream.
        /// </summary>
        /// <param name="s">a stream that receives the log output</param>
        public static void CloseLog(Stream s)
        {
            _writer.Redirect(s);
        }

        #endregion

    }
}
