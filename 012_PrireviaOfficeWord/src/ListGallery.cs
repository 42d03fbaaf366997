/*
 * Wraps one Word interop ListGallery behind the Framework ListGallery interface. Each member
 * forwards to m_obj. ListTemplates is re-wrapped, so callers can move from a gallery down to its
 * templates without touching interop types. Wrappers are reused through the s_Instances registry
 * that Create checks and the constructor fills.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListGallery : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListGallery
    {
        Microsoft.Office.Interop.Word.ListGallery m_obj = null;
        /// <summary>
        /// Null gives null. An interop gallery that already has an entry in s_Instances gets that
        /// wrapper back, and otherwise a new one is constructed and registered.
        /// </summary>
        public static ListGallery Create(Microsoft.Office.Interop.Word.ListGallery obj)
        {
            ListGallery retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListGallery(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Routes interop galleries to the typed overload and returns an existing ListGallery
        /// wrapper unchanged. Anything else ends up as null.
        /// </summary>
        public static ListGallery Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListGallery)
				return Create(obj as Microsoft.Office.Interop.Word.ListGallery);
			else
				return obj as Prirevia.Office.Word.ListGallery;
        }
        static WrapperDictionary<ListGallery> s_Instances = new WrapperDictionary<ListGallery>();
        WeakWrapper<ListGallery> m_WeakWrapper = null;
        private ListGallery(Microsoft.Office.Interop.Word.ListGallery obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListGallery>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListGallery()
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
	    /// A new wrapper is created through ListTemplates.Create only when no registered one
	    /// matches the collection Word returns.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListTemplates ListTemplates
	    {
		    get { return Prirevia.Office.Word.ListTemplates.Create(m_obj.ListTemplates); }
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Index goes to Word unchanged, and no bounds check happens in the wrapper.
	    /// </summary>
	    public void Reset(int Index)
	    {
		    m_obj.Reset(Index);
	    }
	    /// <summary>
	    /// Reports Word's modified flag for the given Index, forwarded without translation.
	    /// </summary>
	    public bool get_Modified(int Index)
	    {
		    return m_obj.get_Modified(Index);
	    }
    }
}
