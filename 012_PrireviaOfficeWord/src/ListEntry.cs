/*
 * Wraps a single Word interop ListEntry behind the Framework ListEntry interface. Instances are
 * obtained only through Create, which reuses a wrapper already registered in s_Instances under the
 * object's key, and the finalizer unregisters it. Name reads and writes go straight to the COM
 * object, and Delete is forwarded to it as well.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListEntry : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListEntry
    {
        Microsoft.Office.Interop.Word.ListEntry m_obj = null;
        /// <summary>
        /// Returns null for null input. A COM entry that already has a registered wrapper gets that
        /// wrapper back instead of a second one.
        /// </summary>
        public static ListEntry Create(Microsoft.Office.Interop.Word.ListEntry obj)
        {
            ListEntry retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListEntry(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// An interop entry is wrapped, an existing ListEntry wrapper is returned as is, and any
        /// other value, including null, gives null.
        /// </summary>
        public static ListEntry Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListEntry)
				return Create(obj as Microsoft.Office.Interop.Word.ListEntry);
			else
				return obj as Prirevia.Office.Word.ListEntry;
        }
        static WrapperDictionary<ListEntry> s_Instances = new WrapperDictionary<ListEntry>();
        WeakWrapper<ListEntry> m_WeakWrapper = null;
        private ListEntry(Microsoft.Office.Interop.Word.ListEntry obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListEntry>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Drops this wrapper's registry entry during finalization.
        /// </summary>
        ~ListEntry()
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
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
	    /// <summary>
	    /// Forwards to Word. The wrapper stays registered and still holds the COM reference
	    /// afterwards, so further member calls go to the deleted entry.
	    /// </summary>
	    public void Delete()
	    {
		    m_obj.Delete();
	    }
	    public int Index
	    {
		    get { return m_obj.Index; }
	    }
	    public string Name
	    {
		    get { return m_obj.Name; }
		    // The new name is written directly to the COM object. Nothing is cached here, so the
		    // getter always reads the current value back from Word.
		    set { m_obj.Name = value; }
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
    }
}
