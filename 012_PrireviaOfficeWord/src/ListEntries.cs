/*
 * Wraps a Word interop ListEntries collection behind the Framework ListEntries interface,
 * forwarding every member to the COM object in m_obj and wrapping any Word object it returns with
 * the matching wrapper's Create. Create first looks the COM object up in the static s_Instances
 * registry and builds a new wrapper only on a miss. The private constructor registers each new
 * wrapper and the finalizer removes it again, so outside code can only get instances through
 * Create. Enumeration copies the entries into wrapper objects before the first item is returned.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListEntries : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListEntries
    {
        Microsoft.Office.Interop.Word.ListEntries m_obj = null;
        /// <summary>
        /// A null argument gives null. Otherwise a key built from obj is looked up in s_Instances,
        /// and only when Find returns null is a new wrapper constructed, which registers itself
        /// under that same key.
        /// </summary>
        public static ListEntries Create(Microsoft.Office.Interop.Word.ListEntries obj)
        {
            ListEntries retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListEntries(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Accepts either form. An interop object is routed to the typed Create, and an object that
        /// already is this wrapper type comes back unchanged. Anything else, null included, yields
        /// null through the as cast.
        /// </summary>
        public static ListEntries Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListEntries)
				return Create(obj as Microsoft.Office.Interop.Word.ListEntries);
			else
				return obj as Prirevia.Office.Word.ListEntries;
        }
        static WrapperDictionary<ListEntries> s_Instances = new WrapperDictionary<ListEntries>();
        WeakWrapper<ListEntries> m_WeakWrapper = null;
        /// <summary>
        /// The key passed in is the one Create just failed to find, so each registered entry pairs
        /// that key with this instance.
        /// </summary>
        private ListEntries(Microsoft.Office.Interop.Word.ListEntries obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListEntries>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper and takes its entry out of the
        /// shared registry.
        /// </summary>
        ~ListEntries()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
	    public Prirevia.Office.Framework.Word.ListEntry Add(string Name, ref object Index)
	    {
		    return Prirevia.Office.Word.ListEntry.Create(m_obj.Add(Name, ref Index));
	    }
	    public Prirevia.Office.Framework.Word.Application Application
	    {
		    get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
	    }
	    public void Clear()
	    {
		    m_obj.Clear();
	    }
	    public int Count
	    {
		    get { return m_obj.Count; }
	    }
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
        global::System.Collections.Generic.List<Prirevia.Office.Word.ListEntry> m_Enumerable;
	    /// <summary>
	    /// Index is passed by reference straight into the COM Item call, so whatever Word assigns
	    /// back to it reaches the caller's variable. The returned entry is wrapped through
	    /// ListEntry.Create.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListEntry get_Item(ref object Index)
	    {
	    	return ListEntry.Create(m_obj.Item(ref Index));
	    }

	    /// <summary>
	    /// Each call builds a new list and overwrites m_Enumerable. An enumerator handed out
	    /// earlier keeps walking its own list, and entries added to Word afterwards do not appear
	    /// in it.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.ListEntry>();
            foreach (Microsoft.Office.Interop.Word.ListEntry obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.ListEntry.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    /// <summary>
	    /// Returns the raw COM parent, not a wrapper.
	    /// </summary>
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
    }
}
