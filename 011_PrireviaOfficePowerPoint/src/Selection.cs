/*
 * Wraps a PowerPoint interop Selection behind the framework Selection interface, passing each call
 * to the COM object in m_obj and wrapping returned application, shape, slide and text objects
 * through their own Create factories. Instances come only from Create. It builds a WeakKey from
 * the COM object, asks the shared s_Instances registry for a wrapper, and constructs one only when
 * Find returns null. The constructor registers the new wrapper and the finalizer removes that same
 * entry.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	public class Selection : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Selection
	{
		/// <summary>
		/// A null COM object yields null without touching the registry.
		/// </summary>
		public static Selection Create(Microsoft.Office.Interop.PowerPoint.Selection obj)
		{
			Selection ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Selection(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Accepts either a raw interop Selection, which goes through the typed overload, or an
		/// existing wrapper, which is returned as is. Any other value, null included, gives null
		/// because the as cast fails.
		/// </summary>
		public static Selection Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Selection)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Selection);
			return obj as Selection;
		}

		private Selection(Microsoft.Office.Interop.PowerPoint.Selection obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.Selection>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Selection()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
	
		#region Selection Members

		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.ShapeRange ChildShapeRange
		{
			get
			{
				return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.ChildShapeRange);
			}
		}

		public void Copy()
		{
			m_obj.Copy();
		}

		public void Cut()
		{
			m_obj.Cut();
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public bool HasChildShapeRange
		{
			get
			{
				return m_obj.HasChildShapeRange;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			} 
		}

		public Prirevia.Office.Framework.PowerPoint.ShapeRange ShapeRange
		{
			get
			{
				return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.ShapeRange);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.SlideRange SlideRange
		{
			get
			{
				return Prirevia.Office.PowerPoint.SlideRange.Create(m_obj.SlideRange);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.TextRange TextRange
		{
			get
			{
				return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.TextRange);
			}
		}

		/// <summary>
		/// The cast keeps the numeric value, so the framework enum has to share the interop enum's
		/// numbering.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSelectionType Type
		{
			get
			{
				return (Prirevia.Office.Framework.PowerPoint.PpSelectionType)m_obj.Type;
			}
		}

		public void Unselect()
		{
			m_obj.Unselect();
		}

		#endregion

		private static Prirevia.Office.Wrappers.WrapperDictionary<Selection> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Selection>();
		private Microsoft.Office.Interop.PowerPoint.Selection m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.Selection> m_WeakWrapper;

	}
}
