/*
 * Exposes a VBE code module through the framework CodeModule interface, passing each call on to
 * the COM module and converting the results. Related objects (pane, parent component, VBE) come
 * back through their own Create methods. Procedure kinds are cast between the two enum types.
 * Create is the only path to an instance; the constructor adds the wrapper to the static pool and
 * the finalizer takes it out. DeleteLines and Find call through the _CodeModule interface, and
 * Find copies its by-reference results back to the caller.
 */
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class CodeModule : Office.Framework.IWrapperObject,
                              Office.Framework.Core.CodeModule
    {
        private Microsoft.Vbe.Interop.CodeModule                       m_obj;
        private Wrappers.WeakWrapper<CodeModule>                       m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of CodeModule
        /// </summary>
        private static Wrappers.WrapperDictionary<CodeModule>          s_Instances = new Wrappers.WrapperDictionary<CodeModule>();

        public static CodeModule Create(Microsoft.Vbe.Interop.CodeModule obj)
        {
            CodeModule wrapper = null;

            // Null in gives null out and leaves the pool untouched.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CodeModule(obj, key);
                }
            }

            return wrapper;
        }
        public static CodeModule Create(object obj)
        {
            if (obj is Microsoft.Vbe.Interop.CodeModule)
                return Create(obj as Microsoft.Vbe.Interop.CodeModule);
            else
                return obj as CodeModule;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private CodeModule(Microsoft.Vbe.Interop.CodeModule obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CodeModule>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~CodeModule()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // CodeModule Interface
        // --------------------------------------------------------------------
        public Office.Framework.Core.CodePane CodePane { get { return Core.CodePane.Create(m_obj.CodePane); } }
        public int CountOfDeclarationLines { get { return m_obj.CountOfDeclarationLines; } }
        public int CountOfLines { get { return m_obj.CountOfLines; } }
        public string Name { get { return m_obj.Name; } set { m_obj.Name = value; } }
        public Office.Framework.Core.VBComponent Parent { get { return VBComponent.Create(m_obj.Parent); } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        public void AddFromFile(string FileName) { m_obj.AddFromFile(FileName); }
        public void AddFromString(string str) { m_obj.AddFromString(str); }
        public int CreateEventProc(string EventName, string ObjectName) { return m_obj.CreateEventProc(EventName, ObjectName); }
        public void DeleteLines(int StartLine, int Count = 1) { ((Microsoft.Vbe.Interop._CodeModule)m_obj).DeleteLines(StartLine, Count); }
        public bool Find(string Target, ref int StartLine, ref int StartColumn, ref int EndLine, ref int EndColumn, bool WholeWord = false, bool MatchCase = false, bool PatternSearch = false)
        {
            // The four bounds are copied into locals and the COM Find updates those locals. They
            // are then copied back into the caller's ref arguments whatever Find returns, so on a
            // match the caller's variables hold the span of the found text.
            Microsoft.Vbe.Interop.CodeModule obj = m_obj;
            string _Target = Target;
            int _StartLine = StartLine;
            int _StartColumn = StartColumn;
            int _EndLine = EndLine;
            int _EndColumn = EndColumn;
            bool ReturnValue = ((Microsoft.Vbe.Interop._CodeModule)obj).Find(_Target, ref _StartLine, ref _StartColumn, ref _EndLine, ref _EndColumn, WholeWord, MatchCase, PatternSearch);
            StartLine = _StartLine;
            StartColumn = _StartColumn;
            EndLine = _EndLine;
            EndColumn = _EndColumn;
            return ReturnValue;
        }
        /// <summary>
        /// Each procedure lookup passes the name and kind straight to the COM module. The kind
        /// matters because a property can have separate Get, Let and Set procedures sharing one
        /// name.
        /// </summary>
        public int get_ProcBodyLine(string ProcName, Office.Framework.Core.vbext_ProcKind ProcKind) { return m_obj.get_ProcBodyLine(ProcName, ProcKind); }
        public int get_ProcCountLines(string ProcName, Office.Framework.Core.vbext_ProcKind ProcKind) { return m_obj.get_ProcCountLines(ProcName, ProcKind); }
        /// <summary>
        /// The COM call fills the local interop kind, which is then cast to the framework enum, so
        /// the two enums must keep matching underlying values. The method returns the procedure
        /// name that COM reports for the line.
        /// </summary>
        public string get_ProcOfLine(int Line, out Office.Framework.Core.vbext_ProcKind procKind) { Microsoft.Vbe.Interop.vbext_ProcKind _procKind = Microsoft.Vbe.Interop.vbext_ProcKind.vbext_pk_Get;
                                                                                                    string returnvalue = m_obj.get_ProcOfLine(Line, out _procKind); procKind = (Office.Framework.Core.vbext_ProcKind)_procKind; return returnvalue; }
        public int get_ProcStartLine(string ProcName, Office.Framework.Core.vbext_ProcKind ProcKind) { return m_obj.get_ProcStartLine(ProcName, ProcKind); }
        // --------------------------------------------------------------------
        // CodeModule Extensions
        // --------------------------------------------------------------------
    }
}
