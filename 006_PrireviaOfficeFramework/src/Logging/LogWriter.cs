using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// Writes the process log: one file per process in the Logs folder, holding the session
    /// header and the method entries, exits, values and exceptions allowed by TraceLevel.
    /// </summary>
    [NoTrace]
    internal class LogWriter
    {
        private const string INDENT = "  ";

        private readonly object m_Lock = new object();
        private TextWriter m_File;
        private TextWriter m_Copy;
        private ValueWriter m_Values;
        private StringWriter m_Line = new StringWriter(CultureInfo.InvariantCulture);
        private bool m_DebugInfo;
        private int m_Entries;
        private int m_Exceptions;
        private static readonly NullProxy s_Null = new NullProxy();

        /// <summary>
        /// Each thread keeps its own stack of open entries, so depth and indentation are per
        /// thread. The field starts null on every thread.
        /// </summary>
        [ThreadStatic]
        private static Stack<LogInfo> t_Open;

        public LogWriter(bool debugInfo)
        {
            m_DebugInfo = debugInfo;
            TraceLevel = SourceLevels.Information;
            m_Values = new ValueWriter(m_Line);
            try
            {
                Process p = Process.GetCurrentProcess();
                // Process name, local time to the second and process id together keep files from
                // different processes apart. An existing file of the same name is appended to.
                string file = string.Format("{0}_{1:yyyyMMdd_HHmmss}_{2}.log", p.ProcessName, DateTime.Now, p.Id);
                // AutoFlush puts each line on disk at once, so the log survives a process that
                // ends without Close.
                m_File = new StreamWriter(Path.Combine(AppDataPath.GetPath(PathType.Log), file), true) { AutoFlush = true };
            }
            catch
            {
                // Without a log folder the log goes nowhere.
                m_File = TextWriter.Null;
            }
        }

        public SourceLevels TraceLevel { get; set; }

        private static Stack<LogInfo> Open
        {
            get { return t_Open ?? (t_Open = new Stack<LogInfo>()); }
        }

        #region session

        public void LogProcess()
        {
            Process p = Process.GetCurrentProcess();
            WriteHeader("Process", p.ProcessName);
            WriteHeader("Process ID", p.Id);
            WriteHeader("Started", p.StartTime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            WriteHeader("Command line", Environment.CommandLine);
            WriteHeader("User", Environment.UserName);
            WriteHeader("Machine", Environment.MachineName);
        }

        public void LogOS()
        {
            WriteHeader("OS", Environment.OSVersion.ToString());
            WriteHeader("64-bit process", Environment.Is64BitProcess);
            WriteHeader("CLR", Environment.Version.ToString());
            WriteHeader("Culture", CultureInfo.CurrentCulture.Name);
            WriteHeader("UI culture", CultureInfo.CurrentUICulture.Name);
        }

        /// <summary>
        /// Assemblies marked with the Log attribute are listed at the Warning level, others at Verbose.
        /// </summary>
        public void LogAssembly(Assembly a)
        {
            TraceEventType level = Cache.Included[a] ? TraceEventType.Warning : TraceEventType.Verbose;
            string location = a.IsDynamic ? "(dynamic)" : a.Location;
            WriteTrace(level, TraceLocation.Entry, "Assembly", a.FullName + " " + location);
        }

        private void WriteHeader(string name, object value)
        {
            WriteTrace(TraceEventType.Information, TraceLocation.Entry, name, value);
        }

        #endregion

        #region entries

        public ILogEntry ProvideEntry(MethodBase method)
        {
            Stack<LogInfo> open = Open;
            // Values logged from a method with an open entry go into that entry.
            if (open.Count > 0 && open.Peek().Method == method)
            {
                return new LogProxy(open.Peek());
            }
            return RecordInfo(null, method, null);
        }

        public ILogEntry RecordInfo(object caller, MethodBase method, object[] inArgs)
        {
            // Nothing is pushed for an untraced call. The shared null proxy stands in for the
            // entry.
            if (TraceLevel == SourceLevels.Off || method == null || !Cache.Options[method].Traced)
            {
                return s_Null;
            }
            LogInfo info = new LogInfo(this, caller, method);
            if (inArgs != null)
            {
                ParameterOptions[] parameters = Cache.Options[method].Parameters;
                for (int i = 0; i < inArgs.Length; i++)
                {
                    // Arguments past the declared parameters are named by position, so index 3
                    // gives "arg3".
                    if (i < parameters.Length)
                        info.Add(parameters[i], inArgs[i]);
                    else
                        info.Add(TraceLocation.Entry, "arg" + i, inArgs[i], SourceLevels.Information);
                }
            }
            Stack<LogInfo> open = Open;
            // Depth is 1 for the first open entry on a thread.
            info.Depth = open.Count + 1;
            // Counted even when the entry line is filtered out by TraceLevel.
            Interlocked.Increment(ref m_Entries);

            if (info.Includes(TraceLevel, TraceLocation.Entry))
            {
                lock (m_Lock)
                {
                    WriteLine(info.Level, "> " + info.ToString());
                    info.LogState(info.Level, TraceLocation.Entry);
                }
            }
            // Pushed only after the entry line is written, so that line is indented at the
            // parent's depth. LogExit pops before writing, so the exit line lines up with its
            // entry.
            open.Push(info);
            return info;
        }

        public void LogExit(LogInfo info, Exception x)
        {
            info.Stop();
            Stack<LogInfo> open = Open;
            // Only the entry on top is popped. An entry closed out of order leaves the stack
            // unchanged.
            if (open.Count > 0 && open.Peek() == info)
            {
                open.Pop();
            }
            if (x != null)
            {
                WriteTrace(TraceEventType.Error, TraceLocation.Error, info.ToString(), x);
            }
            bool warning = info.HasWarning();
            // A warning forces the exit line out, at Warning level, even when TraceLevel excludes
            // this entry's exits.
            if (info.Includes(TraceLevel, TraceLocation.Exit) || (warning && TraceLevel.Includes(TraceEventType.Warning)))
            {
                lock (m_Lock)
                {
                    WriteLine(warning ? TraceEventType.Warning : info.Level,
                        string.Format(CultureInfo.InvariantCulture, "< {0} {1:0} ms", info, info.Elapsed.TotalMilliseconds));
                    info.LogState(info.Level, TraceLocation.Exit);
                }
            }
        }

        /// <summary>
        /// Writes a named value under the current entry.
        /// </summary>
        public void WriteTrace(string name, object value)
        {
            // m_Line is one shared buffer. Every use happens under the lock and clears it
            // afterwards.
            lock (m_Lock)
            {
                m_Values.Describe(name ?? string.Empty, value);
                // Named values go two spaces deeper than the current entry and carry no time,
                // thread or level prefix.
                Emit(Indent() + INDENT + m_Line.ToString().TrimEnd());
                m_Line.GetStringBuilder().Length = 0;
            }
        }

        /// <summary>
        /// Writes a value or exception at the given level when TraceLevel includes it.
        /// </summary>
        public void WriteTrace(TraceEventType level, TraceLocation location, string name, object value)
        {
            if (!TraceLevel.Includes(level))
                return;
            lock (m_Lock)
            {
                Exception ex = value as Exception;
                if (ex != null)
                {
                    // Exceptions are counted only when their level passes TraceLevel.
                    Interlocked.Increment(ref m_Exceptions);
                    if (name != null) m_Line.Write("{0} : ", name);
                    m_Values.Describe(ex);
                    WriteLine(level, "! " + m_Line.ToString());
                    m_Line.GetStringBuilder().Length = 0;
                    if (ex.StackTrace != null)
                        Emit(Indent() + INDENT + ex.StackTrace.Replace(Environment.NewLine, " | "));
                }
                else
                {
                    m_Values.Describe(name ?? string.Empty, value);
                    WriteLine(level, m_Line.ToString().TrimEnd());
                    m_Line.GetStringBuilder().Length = 0;
                }
            }
        }

        public void WriteStats()
        {
            WriteTrace(TraceEventType.Information, TraceLocation.Exit, "Stats", string.Format("entries {0}, exceptions {1}", m_Entries, m_Exceptions));
        }

        #endregion

        #region output

        private static string Indent()
        {
            // Reads the field directly so that indenting never creates a stack. There are two
            // spaces per open entry, so depth 3 gives 6 spaces.
            int depth = (t_Open == null) ? 0 : t_Open.Count;
            return new string(' ', 2 * depth);
        }

        private void WriteLine(TraceEventType level, string text)
        {
            // "{2,-11}" pads the level name to 11 characters, the length of "Information", so
            // texts line up in one column.
            Emit(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} [{1,3}] {2,-11} {3}{4}",
                DateTime.Now, Thread.CurrentThread.ManagedThreadId, level, Indent(), text));
        }

        private void Emit(string line)
        {
            // Writer failures are swallowed here and the line is lost.
            try
            {
                if (m_File != null) m_File.WriteLine(line);
                if (m_Copy != null) m_Copy.WriteLine(line);
            }
            catch
            {
                // a failing log must not fail the program.
            }
        }

        public void Flush()
        {
            lock (m_Lock)
            {
                if (m_File != null) m_File.Flush();
                if (m_Copy != null) m_Copy.Flush();
            }
        }

        /// <summary>
        /// Copies all further output to the stream as well.
        /// </summary>
        public void Redirect(Stream s)
        {
            lock (m_Lock)
            {
                // Replaces any earlier copy writer.
                m_Copy = new StreamWriter(s) { AutoFlush = true };
            }
        }

        public void Close()
        {
            // Written before the writers are cleared so the counts reach the file.
            WriteStats();
            lock (m_Lock)
            {
                if (m_File != null) m_File.Close();
                // The copy is only flushed, not closed, so the stream passed to Redirect stays
                // open for its owner.
                if (m_Copy != null) m_Copy.Flush();
                // With both writers null, every later line is dropped by Emit.
                m_File = null;
                m_Copy = null;
            }
        }

        #endregion
    }
}
