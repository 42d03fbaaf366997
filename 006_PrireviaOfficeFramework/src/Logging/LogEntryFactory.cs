/*
 * Supplies the parts of method tracing: deciding from attributes whether a method or assembly is
 * traced, rendering values as one-line text, and per-call log entries. IncludedCache answers the
 * tracing question once per method or assembly and keeps the answer. ValueWriter writes any value
 * to a TextWriter, with dictionaries and sequences in a bracketed form. LogInfo records one traced
 * call: it times the call from construction, collects named details and hands itself to its
 * LogWriter once when the call ends. LogProxy and NullProxy offer the same interface but leave the
 * exit alone; the first forwards values and exceptions, the second does nothing.
 */
using System;
using System.IO;
using System.Xml.XPath;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections;
using System.Text.RegularExpressions;


namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// Two threads asking about the same method or assembly at once may both compute the answer,
    /// but both store the same value.
    /// </summary>
    internal class IncludedCache
    {
        private ConcurrentDictionary<MethodBase, bool> MethodsCache = new ConcurrentDictionary<MethodBase, bool>();
        private ConcurrentDictionary<Assembly, bool> AssembliesCache = new ConcurrentDictionary<Assembly, bool>();

        public bool this[MethodBase method]
        {
            get
            {

                bool included;
                // NoTrace on the method excludes it, keeping the false default. Otherwise the
                // method is included only when its assembly carries Log and its class does not
                // carry NoTrace.
                if (!MethodsCache.TryGetValue(method, out included))
                {
                    // method attribute -> class attribute -> assembly attribute
                    if (!Attribute.IsDefined(method, typeof(NoTraceAttribute)))
                    {
                        var classType = method.DeclaringType;
                        included = (Attribute.IsDefined(classType.Assembly, typeof(LogAttribute)) &&
                                    !Attribute.IsDefined(classType, typeof(NoTraceAttribute)));
                    }
                    MethodsCache[method] = included;
                }
                return included;
            }
        }

        public bool this[Assembly assembly]
        {
            get
            {
                bool included;
                if (!AssembliesCache.TryGetValue(assembly, out included))
                {
                    AssembliesCache[assembly] = included = Attribute.IsDefined(assembly, typeof(LogAttribute));
                }
                return included;
            }
        }
    }

    /// <summary>
    /// Keeps output on one line: runs of CR, LF and tab are removed inside quoted strings and XML
    /// but replaced by a space elsewhere. Only Describe(name, value) ends a line.
    /// </summary>
    [NoTrace]
    public class ValueWriter : IValueWriter
    {
        public ValueWriter(TextWriter writer)
        {
            m_Writer = writer;
        }

        public void Describe(string name, object value)
        {
            m_Writer.Write("{0} = ", name);
            this.Describe(value);
            m_Writer.Write(CRLF);
        }
        public void Describe(object value)
        {
            // Branch order matters: string is tested before IEnumerable because a string is a
            // sequence of chars. IDictionary is tested before IEnumerable so that dictionaries
            // print as key : value pairs.
            if (value == null) { m_Writer.Write(NULL); }
            else if (value is string)
            {
                m_Writer.Write('"');
                // Example: a string a, CR, LF, b is written as "ab", including the quotes.
                m_Writer.Write(reStrip.Replace(value as string, String.Empty));
                m_Writer.Write('"');
            }
            else if (value is ICustomLog)
            {
                // If the object's own logging throws, the exception is written in its place as
                // [Type] message instead of escaping.
                try { (value as ICustomLog).Log(this); }
                catch (Exception x) { Describe(x); }
            }
            else if (value is IDictionary)
            {
                m_Writer.Write(OBJECT_START);
                var comma = false; foreach (DictionaryEntry kv in (value as IDictionary))
                {
                    // The separator goes before every entry but the first; an empty dictionary
                    // prints as "{  }".
                    if (comma) m_Writer.Write(NEXT); else comma = true;
                    this.Describe(kv.Key);
                    m_Writer.Write(PAIR);
                    this.Describe(kv.Value);
                }
                m_Writer.Write(OBJECT_END);
            }
            else if (value is IEnumerable)
            {
                m_Writer.Write(ARRAY_START);
                var comma = false; foreach (var item in (value as IEnumerable))
                {
                    if (comma) m_Writer.Write(NEXT); else comma = true;
                    this.Describe(item);
                }
                m_Writer.Write(ARRAY_END);
            }
            else if (value is IXPathNavigable) this.Write(value as IXPathNavigable);
            else if (value is Control)
            {
                var c = value as Control; m_Writer.Write("\"{0}\"", c.Text);
            }
            else if (value.GetType().IsArray && value is Array)
            {
                var a = value as Array; var range = new string[a.Rank];

                for (int i = 0; i < a.Rank; i++) range[i] = a.GetLength(i).ToString();

                m_Writer.Write("{0}[{1}] {2} ",
                    a.GetType().GetElementType().Name,
                    String.Join(",", range), ARRAY_START
                    );

                var more = true; foreach (var item in a)
                {
                    if (more) more = false; else m_Writer.Write(NEXT);
                    this.Describe(item);
                }
                m_Writer.Write(ARRAY_END);
            }
            else
            {
                // Any other value uses its ToString, so a text of a, tab, b becomes "a b" without
                // quotes.
                m_Writer.Write(reStrip.Replace(value.ToString(), SPACE));
            }
        }
        public void Describe(Exception ex)
        {
            // Writes the full type name in brackets followed by the message; the stack trace is
            // not written.
            m_Writer.Write("[{0}] {1}", ex.GetType().ToString(), reStrip.Replace(ex.Message, SPACE));
        }
        public void Write(string value)
        {
            if (value != null) m_Writer.Write(reStrip.Replace(value, SPACE));
            else m_Writer.Write(NULL);
        }
        public void Write(IXPathNavigable xpath)
        {
            m_Writer.Write('"');
            m_Writer.Write(reStrip.Replace(xpath.CreateNavigator().OuterXml, String.Empty));
            m_Writer.Write('"');
        }
        /// <summary>
        /// Copies a text file's lines onto one line, each followed by a space. A null or empty path
        /// writes nothing. If opening or reading fails, the quoted path is written after any lines
        /// already copied.
        /// </summary>
        public void CopyFile(string path)
        {
            if (String.IsNullOrEmpty(path)) return;
            try
            {
                using (var s = new StreamReader(path))
                {
                    while (!s.EndOfStream)
                    {
                        m_Writer.Write(s.ReadLine());
                        m_Writer.Write(SPACE);
                    }
                }
            }
            catch { m_Writer.Write(" \"{0}\" ", path); }
        }

        private const string SPACE = " "; //formatting constant

        private const string ARRAY_START = "[ ";
        private const string ARRAY_END = " ]";
        private const string OBJECT_START = "{ ";
        private const string OBJECT_END = " }";

        private const string NEXT = " , ";
        private const string PAIR = " : ";
        private const string NULL = " null ";
        private const string CRLF = "\r\n";
        private const string szStrip = @"(?:\r|\n|\t)+";
        private const char QUOTES = '"';

        private static Regex reStrip = new Regex(szStrip, RegexOptions.Compiled);

        private TextWriter m_Writer;
    }

    /// <summary>
    /// One traced call: details and the caller's state are written through LogWriter, and the exit
    /// is reported once with the measured time.
    /// </summary>
    [NoTrace]
    internal class LogInfo : ILogEntry
    {
        public LogInfo(LogWriter write, object caller, MethodBase callingMethod)
        {
            Writer = write;
            Caller = caller;
            Method = callingMethod;

            // When then supplies the level, the location filter, the return-value levels and the
            // time limit used below.
            Options = Cache.Options[this.Method];
            When = Options.MethodAttribute;

            Details = new List<Detail>();

            // Timing starts here, so Elapsed covers everything from construction to Stop.
            Start();
        }

        public MethodBase Method { get; private set; }

        public void Add(TraceLocation location, string name, Object value, SourceLevels levels = SourceLevels.All)
        {
            Details.Add(new Detail(levels, location, name, value));
        }
        /// <summary>
        /// A parameter whose levels are Off is never recorded.
        /// </summary>
        public void Add(ParameterOptions opts, Object value)
        {
            if (opts.Levels != SourceLevels.Off)
                Details.Add(new Detail(opts.Levels, opts.Location, opts.Name, value));
        }

        public Type ClassType { get { return this.Method.DeclaringType; } }
       

        public TimeSpan Elapsed { get; private set; }
        public int Depth { get; set; }

        /// <summary>
        /// Writes the caller's selected fields and properties first, then the matching details in
        /// the order they were added. With no caller object, only details are written.
        /// </summary>
        public void LogState(TraceEventType detail, TraceLocation action)
        {
            if (Caller != null)
            {
                var members = Cache.Members[Caller.GetType()];
                if (members != null)
                {
                    foreach (var f in members.GetFields(detail, action))
                    {
                        Writer.WriteTrace(f.Name, f.GetValue(Caller));
                    }
                    foreach (var p in members.GetProperties(detail, action))
                    {
                        // GetGetMethod(true) also returns non-public getters, so private
                        // properties can be written too.
                        Writer.WriteTrace(p.Name, p.GetGetMethod(true).Invoke(Caller,null));
                    }
                }
            }
            foreach (var item in Details)
            {
                if (item.Includes(detail, action))
                    Writer.WriteTrace(item.Name, item.Value);
            }
        }
       
        public TraceEventType Level
        {
            get { return When.Level; }
        }
        public bool Includes(SourceLevels levels, TraceLocation location)
        {
            return When.Includes(levels, location);
        }
        /// <summary>
        /// Compares the time from the last Stop with the attribute's limit; before any Stop,
        /// Elapsed is zero, so this is false unless the limit is negative.
        /// </summary>
        public bool HasWarning()
        {
            return When.ExceedsTime(Elapsed.TotalMilliseconds);
        }

        public void Start()
        {
            Started = DateTime.Now;
            Elapsed = default(TimeSpan);
        }
        public void Stop()
        {
            var exited = DateTime.Now;
            // Uses wall-clock DateTime.Now, so the duration shifts if the system clock changes
            // during the call.
            Elapsed = exited.Subtract(Started);
        }

        /// <summary>
        /// The disposed flag sends the exit to the writer only once, whichever of Exit, Throws,
        /// Return or Dispose comes first; later calls do nothing.
        /// </summary>
        private void Exit(Exception x)
        {
            if (!disposed)
            {
                Writer.LogExit(this, x);
                disposed = true;
            }            
        }
        public void LogValue(String name, Object value)
        {
            Add(TraceLocation.Exit, name, value);
        }
        public void LogException(Exception x)
        {
            // LogValue stores a detail for the exit, but this writes the exception to the writer
            // at once at Error level.
            Writer.WriteTrace(TraceEventType.Error, TraceLocation.Exit, null, x);
        }
        public void Exit()
        {
            Exit(null);
        }
        public Exception Throws(Exception x)
        {
            Exit(x); return x;
        }
        /// <summary>
        /// The value is stored as a detail named "." with the attribute's return levels before the
        /// exit is written. If the entry has already exited, it is only stored.
        /// </summary>
        public T Return<T>(T returnValue)
        {
            Add(TraceLocation.Exit, ".", returnValue, this.When.Returns);
            Exit(null);
            return returnValue;
        }
        public void Dispose()
        {
            Exit(null);
        }
        public override string ToString()
        {
            // Gives Class.Signature[Depth]; for example, depth 2 on class Foo ends in "[2]" after
            // Foo and the method signature.
            return String.Format("{0}.{1}[{2}]", this.Method.DeclaringType.Name, LogFormatter.MethodSignature(Method), this.Depth);
        }
                
       
       

        private object Caller;
        private List<Detail> Details;
        private DateTime Started;

        private bool disposed;

        private MethodOptions Options;
        private LogMethodAttribute When;
        private LogWriter Writer;
    }

    /// <summary>
    /// Passes values and exceptions on to the wrapped entry but ignores Exit, Throws, Return and
    /// Dispose, so disposing the proxy leaves the wrapped entry open. Throws and Return hand back
    /// their argument unchanged.
    /// </summary>
    [NoTrace]
    internal sealed class LogProxy : ILogEntry
    {
        public LogProxy(ILogEntry entry)
        {
            log = entry;
        }

        public void LogValue(String name, Object value)
        {
            log.LogValue(name, value);
        }
        public void LogException(Exception x)
        {
            log.LogException(x);
        }
        public void Exit() { }
        public Exception Throws(Exception x) { return x; }
        public T Return<T>(T returnValue) { return returnValue; }
        public void Dispose() { }

        private ILogEntry log;
    }
    /// <summary>
    /// Ignores every call but still returns the given exception or value, so callers get the same
    /// results as from a real entry.
    /// </summary>
    [NoTrace]
    internal sealed class NullProxy : ILogEntry
    {
        public void LogValue(String name, Object value) { }
        public void LogException(Exception x) { }
        public void Exit() { }
        public Exception Throws(Exception x) { return x; }
        public T Return<T>(T returnValue) { return returnValue; }
        public void Dispose() { }
    }

}
