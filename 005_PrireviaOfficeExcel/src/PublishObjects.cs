using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
/// <summary>
/// Wraps Excel's PublishObjects collection behind the framework interface. Create reuses a wrapper
/// from the static s_Instances registry for the object's WeakKey, or builds and registers one; the
/// finalizer removes that entry. Add, the indexer and GetEnumerator return each interop item
/// through PublishObject.Create, so items share that class's wrapper reuse. Delete and Publish act
/// on the whole collection in Excel.
/// </summary>
public class PublishObjects : IWrapperObject, Framework.Excel.PublishObjects
{
	public static PublishObjects Create(Microsoft.Office.Interop.Excel.PublishObjects obj)
	{
		PublishObjects wrapper = null;
		// Null input returns null and skips the registry.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new PublishObjects(obj, key);
            }
		}
		return wrapper;
	}

	public static PublishObjects Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.PublishObjects)
					? Create(obj as Microsoft.Office.Interop.Excel.PublishObjects)
					: obj as PublishObjects;
	}

	private PublishObjects(Microsoft.Office.Interop.Excel.PublishObjects obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<PublishObjects>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~PublishObjects()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	public Framework.Excel.PublishObject Add(Framework.Excel.XlSourceType SourceType, string Filename, Object Sheet, Object Source, Object HtmlType, Object DivID, Object Title)
	{
		// Only SourceType is cast by number to the interop enum; Filename goes through as a string
		// and the other arguments as objects. The new item is wrapped, and PublishObject.Create
		// gives null if Excel returns null.
		return PublishObject.Create(m_obj.Add((Microsoft.Office.Interop.Excel.XlSourceType)SourceType, Filename, Sheet, Source, HtmlType, DivID, Title));
	}
	
	
	public Framework.Excel.Application Application
	{
	get { return Excel.Application.Create(m_obj.Application); }

	}
	
	
	public Int32 Count
	{
	get { return m_obj.Count; }

	}
	
	
	public Framework.Excel.XlCreator Creator
	{
	get { return (Framework.Excel.XlCreator)m_obj.Creator; }

	}
	
	
	public void Delete()
	{
		// Forwards to Excel's collection-level Delete. Wrappers handed out earlier for its items
		// keep their interop references and stay registered until collected.
		m_obj.Delete();
	}
	
	
	private List<Framework.Excel.PublishObject> m_Enumerable;
	/// <summary>
	/// Each call builds a new list from the COM collection and replaces m_Enumerable. The returned
	/// enumerator walks that snapshot, so items added or removed later are not seen.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		m_Enumerable = new List<Framework.Excel.PublishObject>();
		foreach (Microsoft.Office.Interop.Excel.PublishObject tmp in m_obj)
		{
				m_Enumerable.Add(PublishObject.Create(tmp));
		}
		return m_Enumerable.GetEnumerator();
	}
	
	public void Publish()
	{
		 m_obj.Publish();
	}
	
	/// <summary>
	/// Index goes to the COM indexer unchanged as an object, so Excel decides which index forms it
	/// accepts.
	/// </summary>
	public Framework.Excel.PublishObject this[Object Index]
	{
		get
		{
			return PublishObject.Create(m_obj[Index]);
		}
	}
	
	private Microsoft.Office.Interop.Excel.PublishObjects m_obj;
	private static WrapperDictionary<PublishObjects> s_Instances = new WrapperDictionary<PublishObjects>();
	private WeakWrapper<PublishObjects> m_WeakWrapper;
} // PublishObjects
} // Namespace
