/*
 * Wraps the VBE collection of code panes, exposing the count, the current pane, the parent, item
 * lookup and enumeration. Each pane is returned through CodePane.Create, so callers get the pooled
 * wrapper when one exists. Instances are built only by Create, which checks the static pool first.
 * The constructor adds the wrapper to the pool and the finalizer removes it.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class CodePanes : Office.Framework.IWrapperObject,
                             Office.Framework.Core.CodePanes
    {
        private Microsoft.Vbe.Interop.CodePanes                       m_obj;
        private Wrappers.WeakWrapper<CodePanes>                       m_WeakWrapper;
        private List<Office.Framework.Core.CodePane>                  m_Enumerable;

        /// <summary>
        /// Simple class pool for returning an instance of CodePanes
        /// </summary>
        private static Wrappers.WrapperDictionary<CodePanes>          s_Instances = new Wrappers.WrapperDictionary<CodePanes>();

        public static CodePanes Create(Microsoft.Vbe.Interop.CodePanes obj)
        {
            CodePanes wrapper = null;

            // Null in gives null out; no key is built and the pool is not consulted.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CodePanes(obj, key);
                }
            }

            return wrapper;
        }
        public static CodePanes Create(object obj)
        {
            if (obj is Microsoft.Vbe.Interop.CodePanes)
                return Create(obj as Microsoft.Vbe.Interop.CodePanes);
            else
                return obj as CodePanes;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private CodePanes(Microsoft.Vbe.Interop.CodePanes obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CodePanes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~CodePanes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // CodePanes Interface
        // --------------------------------------------------------------------
        public int Count { get { return m_obj.Count; } }
        /// <summary>
        /// The setter unwraps the given pane, which must be an IWrapperObject whose
        /// UnderlyingCOMObject is an interop CodePane. A null value raises NullReferenceException,
        /// and any other implementation raises InvalidCastException before COM is called.
        /// </summary>
        public Office.Framework.Core.CodePane Current { get { return CodePane.Create(m_obj.Current); } set { m_obj.Current = (Microsoft.Vbe.Interop.CodePane)((Office.Framework.IWrapperObject)value).UnderlyingCOMObject; } }
        public Office.Framework.Core.VBE Parent { get { return Core.VBE.Create(m_obj.Parent); } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        /// <summary>
        /// Builds a fresh list of wrapped panes on every call and returns that list's enumerator.
        /// Iteration therefore sees the panes that were present when enumeration began.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Office.Framework.Core.CodePane>();
            foreach (Microsoft.Vbe.Interop.CodePane pane in m_obj)
                m_Enumerable.Add(CodePane.Create(pane));
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// The index object is passed to the COM Item as it is. Whatever COM returns goes through
        /// CodePane.Create, which maps null to null.
        /// </summary>
        public Office.Framework.Core.CodePane Item(object index) { return CodePane.Create(m_obj.Item(index)); }
        // --------------------------------------------------------------------
        // CodePanes Extensions
        // --------------------------------------------------------------------
    }
}
