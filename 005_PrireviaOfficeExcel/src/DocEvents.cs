/*
 * Wraps an Excel document-events interop object and forwards each event-named call to it.
 * Framework wrapper arguments are turned back into their interop objects through
 * UnderlyingCOMObject before the call. Instances come from Create, which keeps one wrapper per COM
 * object in a static weak dictionary; the constructor registers each wrapper and the finalizer
 * removes it.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class DocEvents : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DocEvents
{
	private Microsoft.Office.Interop.Excel.DocEvents m_obj = null;

	private WeakWrapper<DocEvents> m_WeakWrapper = null;

	public static DocEvents Create(Microsoft.Office.Interop.Excel.DocEvents obj)
	{
		DocEvents wrapperObj = null;
		if (obj != null)
		{
			WeakKey key = new WeakKey(obj);
			wrapperObj = s_Instances.Find(key);
			if (wrapperObj == null)
			{
				wrapperObj = new DocEvents(obj, key);
			}
		}
		return wrapperObj;
	}

	public static DocEvents Create(object obj)
	{
		if (!(obj is Microsoft.Office.Interop.Excel.DocEvents wrappedObject))
		{
			return obj as DocEvents;
		}
		return Create(wrappedObject);
	}

	private DocEvents(Microsoft.Office.Interop.Excel.DocEvents obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<DocEvents>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~DocEvents()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	public object UnderlyingCOMObject
	{
		get
		{
			return m_obj;
		}
	}

	public void Activate()
	{
		m_obj.Activate();
	}

	/// <summary>
	/// Cancel is passed by ref, so any value the COM side writes to it is visible to the caller
	/// after return. Target must be non-null, because UnderlyingCOMObject is read from it. If its
	/// underlying object is not an interop Range, the "as" cast passes null instead.
	/// </summary>
	public void BeforeDoubleClick(Prirevia.Office.Framework.Excel.Range Target, ref bool Cancel)
	{
		m_obj.BeforeDoubleClick(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
	}

	public void BeforeRightClick(Prirevia.Office.Framework.Excel.Range Target, ref bool Cancel)
	{
		m_obj.BeforeRightClick(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
	}

	public void Calculate()
	{
		m_obj.Calculate();
	}

	public void Change(Prirevia.Office.Framework.Excel.Range Target)
	{
		// Same unwrapping as the click handlers, without the Cancel flag.
		m_obj.Change(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
	}

	public void Deactivate()
	{
		m_obj.Deactivate();
	}

	public void FollowHyperlink(Prirevia.Office.Framework.Excel.Hyperlink Target)
	{
		// Unwraps to an interop Hyperlink in the same way as the Range handlers.
		m_obj.FollowHyperlink(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Hyperlink);
	}

	public void PivotTableUpdate(Prirevia.Office.Framework.Excel.PivotTable Target)
	{
		// Unwraps to an interop PivotTable; a Target of another type arrives as null.
		m_obj.PivotTableUpdate(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
	}

	public void SelectionChange(Prirevia.Office.Framework.Excel.Range Target)
	{
		m_obj.SelectionChange(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
	}

	private static WrapperDictionary<DocEvents> s_Instances = new WrapperDictionary<DocEvents>();
}
}
