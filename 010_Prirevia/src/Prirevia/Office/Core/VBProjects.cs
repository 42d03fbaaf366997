/*
 * Wraps the VBA project collection behind the framework's VBProjects interface. Create reuses a
 * wrapper from the shared s_Instances table, or builds and registers one. Members that return
 * projects or the editor pass the COM result to VBProject.Create or VBE.Create. Enumeration copies
 * the collection into a new list of wrapped projects on each call. Remove turns a framework
 * wrapper back into its COM object before forwarding.
 */
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Core
{
    public class VBProjects : IWrapperObject, Prirevia.Office.Framework.Core.VBProjects
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.VBProjects> s_Instances =
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.VBProjects>();
        /// <summary>
        /// A null collection gives null. Otherwise the wrapper Find returns is reused, and a new
        /// one is built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.VBProjects Create(Microsoft.Vbe.Interop.VBProjects obj)
        {
            Prirevia.Office.Core.VBProjects wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.VBProjects(obj, key);
            }
            return wrapper;
        }
        public static Prirevia.Office.Core.VBProjects Create(object obj)
        {
            if (!(obj is Microsoft.Vbe.Interop.VBProjects))
                return obj as Prirevia.Office.Core.VBProjects;
            return Create(obj as Microsoft.Vbe.Interop.VBProjects);
        }
        private Microsoft.Vbe.Interop.VBProjects m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.VBProjects> m_WeakWrapper;

        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. A new call replaces it,
        /// while an enumerator already returned keeps iterating its own list.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.VBProject> m_Enumerable;

        private VBProjects(Microsoft.Vbe.Interop.VBProjects obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.VBProjects>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~VBProjects()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public Prirevia.Office.Framework.Core.VBE Parent
        {
            get { return Prirevia.Office.Core.VBE.Create(m_obj.Parent); }
        }

        public Prirevia.Office.Framework.Core.VBE VBE
        {
            get { return Prirevia.Office.Core.VBE.Create(m_obj.VBE); }
        }

        /// <summary>
        /// The framework project type is cast to the interop one by numeric value, and the new COM
        /// project is wrapped before it is returned.
        /// </summary>
        public Prirevia.Office.Framework.Core.VBProject Add(vbext_ProjectType projectType)
        {
            return VBProject.Create(m_obj.Add((Microsoft.Vbe.Interop.vbext_ProjectType)projectType));
        }

        /// <summary>
        /// Takes a snapshot: every COM project is wrapped at call time, so projects added or
        /// removed later do not show up in an enumerator already in use. An empty collection gives
        /// an empty list.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Framework.Core.VBProject>();
            foreach (Microsoft.Vbe.Interop.VBProject lpc in m_obj)
            {
                m_Enumerable.Add(VBProject.Create(lpc));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// The index is passed to the COM object untouched, as an object, so how it is interpreted
        /// is up to the COM collection.
        /// </summary>
        public Prirevia.Office.Framework.Core.VBProject Item(object index)
        {
            return VBProject.Create(m_obj.Item(index));
        }

        public Prirevia.Office.Framework.Core.VBProject Open(string bstrPath)
        {
            return VBProject.Create(m_obj.Open(bstrPath));
        }

        /// <summary>
        /// A framework wrapper is unwrapped to its UnderlyingCOMObject; any other value is cast
        /// directly. A null argument passes null on, and a value that is neither a wrapper nor a
        /// COM project throws InvalidCastException at the cast.
        /// </summary>
        public void Remove(Prirevia.Office.Framework.Core.VBProject lpc)
        {
            IWrapperObject wrapper = lpc as IWrapperObject;
            m_obj.Remove((Microsoft.Vbe.Interop.VBProject)(wrapper != null ? wrapper.UnderlyingCOMObject : lpc));
        }
    }
}
