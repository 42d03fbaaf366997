/*
 * Wraps one Excel publish object, an item that Excel can write out as HTML, behind the framework
 * interface. Create reuses the wrapper registered in s_Instances for the object's WeakKey, or
 * builds and registers one when the lookup gives null. The finalizer removes that entry. Members
 * forward to the held interop object: HtmlType and SourceType cast enums by number, and Publish
 * and Delete pass straight to Excel.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class PublishObject : IWrapperObject, Framework.Excel.PublishObject
{
	public static PublishObject Create(Microsoft.Office.Interop.Excel.PublishObject obj)
	{
		PublishObject wrapper = null;
		// Null input returns null without a registry lookup.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new PublishObject(obj, key);
            }
		}
		return wrapper;
	}

	/// <summary>
	/// An interop PublishObject goes to the typed overload, and an existing wrapper is returned as
	/// is. Any other value, null included, yields null.
	/// </summary>
	public static PublishObject Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.PublishObject)
					? Create(obj as Microsoft.Office.Interop.Excel.PublishObject)
					: obj as PublishObject;
	}

	private PublishObject(Microsoft.Office.Interop.Excel.PublishObject obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<PublishObject>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~PublishObject()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	public Framework.Excel.Application Application
	{
	get { return Excel.Application.Create(m_obj.Application); }

	}
	
	
	public bool AutoRepublish
	{
	get { return m_obj.AutoRepublish; }
	set { m_obj.AutoRepublish = value; }

	}
	
	
	public Framework.Excel.XlCreator Creator
	{
	get { return (Framework.Excel.XlCreator)m_obj.Creator; }

	}
	
	
	public void Delete()
	{
		// Only the Excel item is deleted. This wrapper keeps m_obj and stays in the registry until
		// it is collected, so its members still forward to the deleted interop object.
		m_obj.Delete();
	}
	
	
	public string DivID
	{
	get { return m_obj.DivID; }

	}
	
	
	public string Filename
	{
	get { return m_obj.Filename; }
	set { m_obj.Filename = value; }

	}
	
	
	public Framework.Excel.XlHtmlType HtmlType
	{
	get { return (Framework.Excel.XlHtmlType)m_obj.HtmlType; }
	// The framework value is cast by number to the interop enum, so both enums must keep the same
	// numbering.
	set { m_obj.HtmlType = (Microsoft.Office.Interop.Excel.XlHtmlType)value; }

	}
	
	
	public void Publish(Object Create)
	{
		 // The Create argument is passed to Excel unchanged as an object; its name is the
		 // parameter's and has nothing to do with the static Create methods.
		 m_obj.Publish(Create);
	}
	
	
	public string Sheet
	{
	get { return m_obj.Sheet; }

	}
	
	
	public string Source
	{
	get { return m_obj.Source; }

	}
	
	
	public Framework.Excel.XlSourceType SourceType
	{
	get { return (Framework.Excel.XlSourceType)m_obj.SourceType; }

	}
	
	
	public string Title
	{
	get { return m_obj.Title; }
	set { m_obj.Title = value; }

	}
	
	
	private Microsoft.Office.Interop.Excel.PublishObject m_obj;
	private static WrapperDictionary<PublishObject> s_Instances = new WrapperDictionary<PublishObject>();
	private WeakWrapper<PublishObject> m_WeakWrapper;
} // PublishObject
} // Namespace
