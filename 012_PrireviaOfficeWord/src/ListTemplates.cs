/*
 * Wraps Word's interop ListTemplates collection for the Framework ListTemplates interface. Add,
 * get_Item and enumeration all pass their Word results through ListTemplate.Create, so callers
 * only ever see ListTemplate wrappers, shared through that type's registry. The collection wrapper
 * itself is obtained through Create, which checks s_Instances before constructing, and its
 * finalizer removes its entry.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListTemplates : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListTemplates
    {
        Microsoft.Office.Interop.Word.ListTemplates m_obj = null;
        /// <summary>
        /// Null yields null. A key derived from obj is searched in s_Instances, and only if nothing
        /// is found is a new wrapper constructed and registered.
        /// </summary>
        public static ListTemplates Create(Microsoft.Office.Interop.Word.ListTemplates obj)
        {
            ListTemplates retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListTemplates(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// A Word ListTemplates is wrapped, a ListTemplates wrapper is returned unchanged, and any
        /// other value results in null.
        /// </summary>
        public static ListTemplates Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListTemplates)
				return Create(obj as Microsoft.Office.Interop.Word.ListTemplates);
			else
				return obj as Prirevia.Office.Word.ListTemplates;
        }
        static WrapperDictionary<ListTemplates> s_Instances = new WrapperDictionary<ListTemplates>();
        WeakWrapper<ListTemplates> m_WeakWrapper = null;
        private ListTemplates(Microsoft.Office.Interop.Word.ListTemplates obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListTemplates>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListTemplates()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
	    /// <summary>
	    /// Both arguments go to Word by reference unchanged, and the new template is wrapped before
	    /// being returned.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListTemplate Add(ref object OutlineNumbered, ref object Name)
	    {
		    return Prirevia.Office.Word.ListTemplate.Create(m_obj.Add(ref OutlineNumbered, ref Name));
	    }
	    public Prirevia.Office.Framework.Word.Application Application
	    {
		    get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
	    }
	    public int Count
	    {
		    get { return m_obj.Count; }
	    }
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
        global::System.Collections.Generic.List<Prirevia.Office.Word.ListTemplate> m_Enumerable;
	    /// <summary>
	    /// Index is passed by reference into Item, so any value Word writes back reaches the
	    /// caller, and the template returned is wrapped.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListTemplate get_Item(ref object Index)
	    {
	    	return ListTemplate.Create(m_obj.Item(ref Index));
	    }

	    /// <summary>
	    /// Rebuilds m_Enumerable from scratch on each call. The returned enumerator covers only the
	    /// templates present when the call was made.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.ListTemplate>();
            foreach (Microsoft.Office.Interop.Word.ListTemplate obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.ListTemplate.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
    }
}
