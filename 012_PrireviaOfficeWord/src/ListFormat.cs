/*
 * Exposes a Word interop ListFormat through the Framework ListFormat interface. Every member
 * forwards to m_obj. Word results such as List, ListTemplate, InlineShape and Application are
 * re-wrapped through their Create methods, and enum values are converted by numeric casts in both
 * directions. Template arguments arrive as Framework wrappers and are unwrapped through
 * UnderlyingCOMObject before the COM call. Instances are shared through the static s_Instances
 * registry, which Create consults before constructing, and the finalizer removes each entry.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListFormat
    {
        Microsoft.Office.Interop.Word.ListFormat m_obj = null;
        /// <summary>
        /// A null input yields null. Otherwise a lookup under a key built from obj either returns
        /// the registered wrapper or falls through to the constructor, which registers the new one.
        /// </summary>
        public static ListFormat Create(Microsoft.Office.Interop.Word.ListFormat obj)
        {
            ListFormat retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListFormat(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// An interop ListFormat goes through the typed overload, while an existing ListFormat
        /// wrapper is passed back untouched. Every other value becomes null because of the as cast.
        /// </summary>
        public static ListFormat Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListFormat)
				return Create(obj as Microsoft.Office.Interop.Word.ListFormat);
			else
				return obj as Prirevia.Office.Word.ListFormat;
        }
        static WrapperDictionary<ListFormat> s_Instances = new WrapperDictionary<ListFormat>();
        WeakWrapper<ListFormat> m_WeakWrapper = null;
        private ListFormat(Microsoft.Office.Interop.Word.ListFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListFormat()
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
	    /// The ref argument goes straight through to Word, so any value written into it comes back
	    /// to the caller. The methods ending in Old take no behavior argument at all.
	    /// </summary>
	    public void ApplyBulletDefault(ref object DefaultListBehavior)
	    {
		    m_obj.ApplyBulletDefault(ref DefaultListBehavior);
	    }
	    public void ApplyBulletDefaultOld()
	    {
		    m_obj.ApplyBulletDefaultOld();
	    }
	    /// <summary>
	    /// ListTemplate must not be null, since its UnderlyingCOMObject is read. If the wrapper
	    /// holds something other than an interop ListTemplate, the as cast passes null to Word
	    /// rather than throwing here.
	    /// </summary>
	    public void ApplyListTemplate(Prirevia.Office.Framework.Word.ListTemplate ListTemplate, ref object ContinuePreviousList, ref object ApplyTo, ref object DefaultListBehavior)
	    {
		    m_obj.ApplyListTemplate(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate, ref ContinuePreviousList, ref ApplyTo, ref DefaultListBehavior);
	    }
	    public void ApplyListTemplateOld(Prirevia.Office.Framework.Word.ListTemplate ListTemplate, ref object ContinuePreviousList, ref object ApplyTo)
	    {
		    m_obj.ApplyListTemplateOld(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate, ref ContinuePreviousList, ref ApplyTo);
	    }
	    public void ApplyNumberDefault(ref object DefaultListBehavior)
	    {
		    m_obj.ApplyNumberDefault(ref DefaultListBehavior);
	    }
	    public void ApplyNumberDefaultOld()
	    {
		    m_obj.ApplyNumberDefaultOld();
	    }
	    public void ApplyOutlineNumberDefault(ref object DefaultListBehavior)
	    {
		    m_obj.ApplyOutlineNumberDefault(ref DefaultListBehavior);
	    }
	    public void ApplyOutlineNumberDefaultOld()
	    {
		    m_obj.ApplyOutlineNumberDefaultOld();
	    }
	    /// <summary>
	    /// Unlike the Apply methods, this uses a hard cast. A template wrapper whose underlying
	    /// object is not an interop ListTemplate therefore throws InvalidCastException before Word
	    /// is called. Word's WdContinue result is converted to the Framework enum by numeric value.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.WdContinue CanContinuePreviousList(Prirevia.Office.Framework.Word.ListTemplate ListTemplate)
	    {
		    return (Prirevia.Office.Framework.Word.WdContinue)m_obj.CanContinuePreviousList((Microsoft.Office.Interop.Word.ListTemplate)ListTemplate.UnderlyingCOMObject);
	    }
	    public void ConvertNumbersToText(ref object NumberType)
	    {
		    m_obj.ConvertNumbersToText(ref NumberType);
	    }
	    /// <summary>
	    /// Both arguments are passed by reference unchanged, and the count comes straight from
	    /// Word.
	    /// </summary>
	    public int CountNumberedItems(ref object NumberType, ref object Level)
	    {
		    return m_obj.CountNumberedItems(ref NumberType, ref Level);
	    }
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
	    /// <summary>
	    /// Returns a wrapper for Word's List. Through List.Create, a null from Word stays null.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.List List
	    {
		    get { return Prirevia.Office.Word.List.Create(m_obj.List); }
	    }
	    public void ListIndent()
	    {
		    m_obj.ListIndent();
	    }
	    public int ListLevelNumber
	    {
		    get { return m_obj.ListLevelNumber; }
		    set { m_obj.ListLevelNumber = value; }
	    }
	    public void ListOutdent()
	    {
		    m_obj.ListOutdent();
	    }
	    /// <summary>
	    /// A null picture bullet from Word comes back as null, because InlineShape.Create returns
	    /// null for null.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.InlineShape ListPictureBullet
	    {
		    get { return Prirevia.Office.Word.InlineShape.Create(m_obj.ListPictureBullet); }
	    }
	    public string ListString
	    {
		    get { return m_obj.ListString; }
	    }
	    public Prirevia.Office.Framework.Word.ListTemplate ListTemplate
	    {
		    get { return Prirevia.Office.Word.ListTemplate.Create(m_obj.ListTemplate); }
	    }
	    /// <summary>
	    /// The cast maps by numeric value, so each Framework WdListType member must carry the same
	    /// number as its Word counterpart.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.WdListType ListType
	    {
		    get { return (Prirevia.Office.Framework.Word.WdListType)m_obj.ListType; }
	    }
	    public int ListValue
	    {
		    get { return m_obj.ListValue; }
	    }
	    /// <summary>
	    /// Returns the raw COM parent object. Pass it to a wrapper's Create(object) to obtain the
	    /// wrapped form.
	    /// </summary>
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    public void RemoveNumbers(ref object NumberType)
	    {
		    m_obj.RemoveNumbers(ref NumberType);
	    }
	    public bool SingleList
	    {
		    get { return m_obj.SingleList; }
	    }
	    public bool SingleListTemplate
	    {
		    get { return m_obj.SingleListTemplate; }
	    }
    }
}
