/*
 * Wraps Word's interop ListGalleries collection for the Framework ListGalleries interface. Members
 * forward to m_obj, and galleries taken from it are wrapped through ListGallery.Create, so the
 * same Word gallery maps to an already registered wrapper. The indexer translates the Framework
 * gallery-type enum into Word's by numeric cast. Instances are created only by Create and
 * unregistered by the finalizer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListGalleries : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListGalleries
    {
        Microsoft.Office.Interop.Word.ListGalleries m_obj = null;
        /// <summary>
        /// For null the result is null. Otherwise s_Instances is searched under a key made from
        /// obj, and a new wrapper is built, and thereby registered, only when the search comes back
        /// empty.
        /// </summary>
        public static ListGalleries Create(Microsoft.Office.Interop.Word.ListGalleries obj)
        {
            ListGalleries retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListGalleries(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Interop collections are wrapped, an existing ListGalleries wrapper is returned as it is,
        /// and all other inputs, null among them, produce null.
        /// </summary>
        public static ListGalleries Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListGalleries)
				return Create(obj as Microsoft.Office.Interop.Word.ListGalleries);
			else
				return obj as Prirevia.Office.Word.ListGalleries;
        }
        static WrapperDictionary<ListGalleries> s_Instances = new WrapperDictionary<ListGalleries>();
        WeakWrapper<ListGalleries> m_WeakWrapper = null;
        private ListGalleries(Microsoft.Office.Interop.Word.ListGalleries obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListGalleries>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListGalleries()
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
        global::System.Collections.Generic.List<Prirevia.Office.Word.ListGallery> m_Enumerable;
	    /// <summary>
	    /// Fills a brand-new list on every call and stores it in m_Enumerable, replacing the
	    /// previous one. Enumerators already handed out still iterate their own copies.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.ListGallery>();
            foreach (Microsoft.Office.Interop.Word.ListGallery obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.ListGallery.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    /// <summary>
	    /// Gives back the unwrapped COM parent.
	    /// </summary>
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Index is cast to Word's WdListGalleryType by numeric value, so the two enums have to
	    /// agree member for member. No range check happens here, and an unknown value is left to
	    /// Word.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListGallery this[Prirevia.Office.Framework.Word.WdListGalleryType Index]
	    {
		    get { return Prirevia.Office.Word.ListGallery.Create(m_obj[(Microsoft.Office.Interop.Word.WdListGalleryType)Index]); }
	    }
    }
}
