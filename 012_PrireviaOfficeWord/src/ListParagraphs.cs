/*
 * Wraps Word's interop ListParagraphs collection for the Framework ListParagraphs interface. Each
 * member forwards to m_obj. Items are returned as Paragraph wrappers rather than ListEntry-style
 * types, so indexing and enumeration both go through Paragraph.Create and reuse any wrapper
 * already registered for a paragraph. Instances come only from Create, and finalization removes
 * them from s_Instances.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListParagraphs : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListParagraphs
    {
        Microsoft.Office.Interop.Word.ListParagraphs m_obj = null;
        /// <summary>
        /// For null the answer is null. Otherwise the registry is searched under the key built from
        /// obj, and a miss constructs a new wrapper, which registers itself.
        /// </summary>
        public static ListParagraphs Create(Microsoft.Office.Interop.Word.ListParagraphs obj)
        {
            ListParagraphs retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListParagraphs(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// A Word ListParagraphs is wrapped, a ListParagraphs wrapper is returned unchanged, and
        /// all other inputs give null.
        /// </summary>
        public static ListParagraphs Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListParagraphs)
				return Create(obj as Microsoft.Office.Interop.Word.ListParagraphs);
			else
				return obj as Prirevia.Office.Word.ListParagraphs;
        }
        static WrapperDictionary<ListParagraphs> s_Instances = new WrapperDictionary<ListParagraphs>();
        WeakWrapper<ListParagraphs> m_WeakWrapper = null;
        private ListParagraphs(Microsoft.Office.Interop.Word.ListParagraphs obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListParagraphs>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListParagraphs()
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
        global::System.Collections.Generic.List<Prirevia.Office.Word.Paragraph> m_Enumerable;
	    /// <summary>
	    /// Every call allocates a new list of Paragraph wrappers in m_Enumerable, replacing the
	    /// last one. Paragraphs added in Word after the call are not seen by the enumerator
	    /// returned.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.Paragraph>();
            foreach (Microsoft.Office.Interop.Word.Paragraph obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.Paragraph.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Passes Index to Word untouched, with no bounds check, and wraps the paragraph that comes
	    /// back.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.Paragraph this[int Index]
	    {
		    get { return Prirevia.Office.Word.Paragraph.Create(m_obj[Index]); }
	    }
    }
}
