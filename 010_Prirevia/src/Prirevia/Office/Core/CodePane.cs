/*
 * Wraps a VBE code pane and forwards view, selection, scrolling and Show to the COM pane. The
 * pane's module, collection and VBE are returned as wrappers made by their Create methods. Create
 * looks the COM object up in a static pool by key and constructs a wrapper only when none is
 * found. Construction registers the wrapper and finalization unregisters it. The Window property
 * is handed back as the raw COM object, not wrapped.
 */
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class CodePane : Office.Framework.IWrapperObject,
                            Office.Framework.Core.CodePane
    {
        private Microsoft.Vbe.Interop.CodePane                       m_obj;
        private Wrappers.WeakWrapper<CodePane>                       m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of CodePane
        /// </summary>
        private static Wrappers.WrapperDictionary<CodePane>          s_Instances = new Wrappers.WrapperDictionary<CodePane>();

        public static CodePane Create(Microsoft.Vbe.Interop.CodePane obj)
        {
            CodePane wrapper = null;

            // No pane means no wrapper: null is returned and no key is built.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CodePane(obj, key);
                }
            }

            return wrapper;
        }
        public static CodePane Create(object obj)
        {
            if (obj is Microsoft.Vbe.Interop.CodePane)
                return Create(obj as Microsoft.Vbe.Interop.CodePane);
            else
                return obj as CodePane;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private CodePane(Microsoft.Vbe.Interop.CodePane obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CodePane>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~CodePane()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // CodePane Interface
        // --------------------------------------------------------------------
        public Office.Framework.Core.CodeModule CodeModule { get { return Core.CodeModule.Create(m_obj.CodeModule); } }
        /// <summary>
        /// This is a plain enum cast, so the framework vbext_CodePaneview must keep the same
        /// numeric values as the interop enum.
        /// </summary>
        public Office.Framework.Core.vbext_CodePaneview CodePaneView { get { return (Office.Framework.Core.vbext_CodePaneview)m_obj.CodePaneView; } }
        public Office.Framework.Core.CodePanes Collection { get { return Core.CodePanes.Create(m_obj.Collection); } }
        public int CountOfVisibleLines { get { return m_obj.CountOfVisibleLines; } }
        /// <summary>
        /// The out parameters go directly to the COM call, so the caller receives the selection's
        /// start and end line and column exactly as the pane reports them.
        /// </summary>
        public void GetSelection(out int StartLine, out int StartColumn, out int EndLine, out int EndColumn) { m_obj.GetSelection(out StartLine, out StartColumn, out EndLine, out EndColumn); }
        /// <summary>
        /// The arguments are passed on unchecked; the wrapper performs no range checking of its
        /// own.
        /// </summary>
        public void SetSelection(int StartLine, int StartColumn, int EndLine, int EndColumn) { m_obj.SetSelection(StartLine, StartColumn, EndLine, EndColumn); }
        public void Show() { m_obj.Show(); }
        /// <summary>
        /// Both get and set go to the COM pane on every access; nothing is cached in the wrapper.
        /// </summary>
        public int TopLine { get { return m_obj.TopLine; } set { m_obj.TopLine = value; } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        public object Window { get { return m_obj.Window; } }
        // --------------------------------------------------------------------
        // CodePane Extensions
        // --------------------------------------------------------------------
    }
}
