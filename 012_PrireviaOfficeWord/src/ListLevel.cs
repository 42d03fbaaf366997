/*
 * Wraps a Word interop ListLevel for the Framework ListLevel interface. Properties read and write
 * m_obj directly, so every value reflects Word's current state and nothing is cached. Enum-typed
 * properties are cast by numeric value in both directions, and Font and picture-bullet results are
 * re-wrapped through their Create methods. Create shares instances through the static s_Instances
 * registry, and the finalizer unregisters them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
    public class ListLevel : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ListLevel
    {
        Microsoft.Office.Interop.Word.ListLevel m_obj = null;
        /// <summary>
        /// A null argument returns null. For anything else the key derived from obj is searched in
        /// s_Instances, and only a failed search leads to construction and registration.
        /// </summary>
        public static ListLevel Create(Microsoft.Office.Interop.Word.ListLevel obj)
        {
            ListLevel retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                    retObj = new ListLevel(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// Dispatches on the runtime type. A Word ListLevel is wrapped, an existing ListLevel
        /// wrapper is handed back, and anything else becomes null.
        /// </summary>
        public static ListLevel Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Word.ListLevel)
				return Create(obj as Microsoft.Office.Interop.Word.ListLevel);
			else
				return obj as Prirevia.Office.Word.ListLevel;
        }
        static WrapperDictionary<ListLevel> s_Instances = new WrapperDictionary<ListLevel>();
        WeakWrapper<ListLevel> m_WeakWrapper = null;
        private ListLevel(Microsoft.Office.Interop.Word.ListLevel obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ListLevel>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ListLevel()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
	    /// <summary>
	    /// Getter and setter both convert by numeric value, so an assignment followed by a read
	    /// returns the same Framework member only while the two enums line up.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.WdListLevelAlignment Alignment
	    {
		    get { return (Prirevia.Office.Framework.Word.WdListLevelAlignment)m_obj.Alignment; }
		    set { m_obj.Alignment = (Microsoft.Office.Interop.Word.WdListLevelAlignment)value; }
	    }
	    public Prirevia.Office.Framework.Word.Application Application
	    {
		    get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
	    }
	    /// <summary>
	    /// The file name goes to Word as is, and the InlineShape it returns is wrapped. A null from
	    /// Word stays null.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.InlineShape ApplyPictureBullet(string FileName)
	    {
		    return Prirevia.Office.Word.InlineShape.Create(m_obj.ApplyPictureBullet(FileName));
	    }
	    public int Creator
	    {
		    get { return m_obj.Creator; }
	    }
	    public Prirevia.Office.Framework.Word.Font Font
	    {
		    get { return Prirevia.Office.Word.Font.Create(m_obj.Font); }
		    // The incoming Font must be non-null, because its UnderlyingCOMObject is read, and
		    // that object must be an interop Font. A different underlying object makes the hard
		    // cast throw InvalidCastException.
		    set { m_obj.Font = (Microsoft.Office.Interop.Word.Font)value.UnderlyingCOMObject; }
	    }
	    public int Index
	    {
		    get { return m_obj.Index; }
	    }
	    public string LinkedStyle
	    {
		    get { return m_obj.LinkedStyle; }
		    set { m_obj.LinkedStyle = value; }
	    }
	    public string NumberFormat
	    {
		    get { return m_obj.NumberFormat; }
		    set { m_obj.NumberFormat = value; }
	    }
	    public float NumberPosition
	    {
		    get { return m_obj.NumberPosition; }
		    set { m_obj.NumberPosition = value; }
	    }
	    /// <summary>
	    /// Same numeric cast in both directions as Alignment.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.WdListNumberStyle NumberStyle
	    {
		    get { return (Prirevia.Office.Framework.Word.WdListNumberStyle)m_obj.NumberStyle; }
		    set { m_obj.NumberStyle = (Microsoft.Office.Interop.Word.WdListNumberStyle)value; }
	    }
	    public object Parent
	    {
		    get { return m_obj.Parent; }
	    }
	    /// <summary>
	    /// Wrapped through InlineShape.Create, so a level without a picture bullet gives null when
	    /// Word returns null.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.InlineShape PictureBullet
	    {
		    get { return Prirevia.Office.Word.InlineShape.Create(m_obj.PictureBullet); }
	    }
	    public int ResetOnHigher
	    {
		    get { return m_obj.ResetOnHigher; }
		    set { m_obj.ResetOnHigher = value; }
	    }
	    public bool ResetOnHigherOld
	    {
		    get { return m_obj.ResetOnHigherOld; }
		    set { m_obj.ResetOnHigherOld = value; }
	    }
	    public int StartAt
	    {
		    get { return m_obj.StartAt; }
		    set { m_obj.StartAt = value; }
	    }
	    public float TabPosition
	    {
		    get { return m_obj.TabPosition; }
		    set { m_obj.TabPosition = value; }
	    }
	    public float TextPosition
	    {
		    get { return m_obj.TextPosition; }
		    set { m_obj.TextPosition = value; }
	    }
	    /// <summary>
	    /// Cast by numeric value. A setter value outside Word's enum is not rejected here.
	    /// </summary>
	    public Prirevia.Office.Framework.Word.WdTrailingCharacter TrailingCharacter
	    {
		    get { return (Prirevia.Office.Framework.Word.WdTrailingCharacter)m_obj.TrailingCharacter; }
		    set { m_obj.TrailingCharacter = (Microsoft.Office.Interop.Word.WdTrailingCharacter)value; }
	    }
    }
}
