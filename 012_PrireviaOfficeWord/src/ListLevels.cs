/*
 * Adapts Word's interop ListLevels collection to the Framework ListLevels interface. Count,
 * Creator and Parent are passed through from m_obj, and levels obtained by index or by enumeration
 * are wrapped through ListLevel.Create. As a result, one Word level always maps to whatever
 * wrapper the registry already holds for it. The wrapper's own lifetime follows the same Create,
 * register and finalize cycle as the other list wrappers.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListLevels : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListLevels
    {
        Microsoft.Office.Interop.Word.ListLevels m_obj = null;
        /// <summary>
        /// Null gives null. Otherwise a key made from obj is searched in s_Instances, and a new
        /// wrapper is constructed only on a miss.
        /// </summary>
        public static ListLevels Create(Microsoft.Office.Interop.Word.ListLevels obj)
        {
            ListLevels retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListLevels(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Interop ListLevels are wrapped, an existing wrapper of this type passes through
        /// unchanged, and everything else yields null.
        /// </summary>
        public static ListLevels Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListLevels)
				return Create(obj as Microsoft.Office.Interop.Word.ListLevels);
			else
				return obj as Prirevia.Office.Word.ListLevels;
        }
        static WrapperDictionary<ListLevels> s_Instances = new WrapperDictionary<ListLevels>();
        WeakWrapper<ListLevels> m_WeakWrapper = null;
        private ListLevels(Microsoft.Office.Interop.Word.ListLevels obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListLevels>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListLevels()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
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
        global::System.Collections.Generic.List<Prirevia.Office.Word.ListLevel> m_Enumerable;
	    /// <summary>
	    /// All levels are wrapped up front into a new list that replaces m_Enumerable. The
	    /// enumerator returned walks that list, not the live COM collection.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.ListLevel>();
            foreach (Microsoft.Office.Interop.Word.ListLevel obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.ListLevel.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Index is forwarded to Word unchanged with no range check, and the level is wrapped
	    /// through ListLevel.Create.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListLevel this[int Index]
	    {
		    get { return Prirevia.Office.Word.ListLevel.Create(m_obj[Index]); }
	    }
    }
}
