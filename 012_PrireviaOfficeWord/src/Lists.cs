/*
 * Wraps Word's interop Lists collection behind the Framework Lists interface. Members forward to
 * m_obj, and each List obtained by index or by enumeration is wrapped through List.Create, which
 * reuses a registered wrapper when one exists. Lists wrappers are created only by Create,
 * registered by the constructor and unregistered in the finalizer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class Lists : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Lists
    {
        Microsoft.Office.Interop.Word.Lists m_obj = null;
        /// <summary>
        /// Returns null when obj is null. Otherwise it returns the wrapper registered under obj's
        /// key, constructing and registering a new one only when the lookup fails.
        /// </summary>
        public static Lists Create(Microsoft.Office.Interop.Word.Lists obj)
        {
            Lists retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new Lists(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// A Word Lists object is wrapped, an existing Lists wrapper passes through unchanged, and
        /// other inputs produce null.
        /// </summary>
        public static Lists Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.Lists)
				return Create(obj as Microsoft.Office.Interop.Word.Lists);
			else
				return obj as Prirevia.Office.Word.Lists;
        }
        static WrapperDictionary<Lists> s_Instances = new WrapperDictionary<Lists>();
        WeakWrapper<Lists> m_WeakWrapper = null;
        private Lists(Microsoft.Office.Interop.Word.Lists obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Lists>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Lists()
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
        global::System.Collections.Generic.List<Prirevia.Office.Word.List> m_Enumerable;
	    /// <summary>
	    /// Creates a new list for each call and overwrites m_Enumerable with it. The enumerator
	    /// iterates that copy, so lists added in Word later are not included.
	    /// </summary>
	    public global::System.Collections.IEnumerator GetEnumerator()
	    {
		    m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.List>();
            foreach (Microsoft.Office.Interop.Word.List obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.List.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Index is forwarded to Word unchanged with no range check here, and the List it returns
	    /// is wrapped through List.Create.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.List this[int Index]
	    {
		    get { return Prirevia.Office.Word.List.Create(m_obj[Index]); }
	    }
    }
}
