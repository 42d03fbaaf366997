/*
 * Wraps a Word interop ListTemplate behind the Framework ListTemplate interface. Members forward
 * to m_obj. ListLevels and the result of Convert are re-wrapped, so a caller can walk from a
 * template to its levels in wrapper form. Instances are reused through the static s_Instances
 * registry that Create consults, and the finalizer unregisters them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListTemplate : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListTemplate
    {
        Microsoft.Office.Interop.Word.ListTemplate m_obj = null;
        /// <summary>
        /// Null input gives null. Otherwise the wrapper registered under a key made from obj is
        /// reused, and one is constructed only when none is found.
        /// </summary>
        public static ListTemplate Create(Microsoft.Office.Interop.Word.ListTemplate obj)
        {
            ListTemplate retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListTemplate(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Routes a Word ListTemplate to the typed overload and returns an existing ListTemplate
        /// wrapper as is. Other values come back as null.
        /// </summary>
        public static ListTemplate Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListTemplate)
				return Create(obj as Microsoft.Office.Interop.Word.ListTemplate);
			else
				return obj as Prirevia.Office.Word.ListTemplate;
        }
        static WrapperDictionary<ListTemplate> s_Instances = new WrapperDictionary<ListTemplate>();
        WeakWrapper<ListTemplate> m_WeakWrapper = null;
        private ListTemplate(Microsoft.Office.Interop.Word.ListTemplate obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListTemplate>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListTemplate()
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
	    /// <summary>
	    /// Level is passed by reference to Word, so any value Word writes back is visible to the
	    /// caller. The template Word returns goes through ListTemplate.Create, which reuses an
	    /// existing wrapper when the returned object's key is already registered.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.ListTemplate Convert(ref object Level)
	    {
		    return Prirevia.Office.Word.ListTemplate.Create(m_obj.Convert(ref Level));
	    }
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
	    public Prirevia.Office.Framework.Word.ListLevels ListLevels
	    {
		    get { return Prirevia.Office.Word.ListLevels.Create(m_obj.ListLevels); }
	    }
	    public string Name
	    {
		    get { return m_obj.Name; }
		    set { m_obj.Name = value; }
	    }
	    public bool OutlineNumbered
	    {
		    get { return m_obj.OutlineNumbered; }
		    set { m_obj.OutlineNumbered = value; }
	    }
	    /// <summary>
	    /// The parent is returned as the raw COM object without wrapping.
	    /// </summary>
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
    }
}
