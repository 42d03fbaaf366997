/*
 * Wraps an interop Borders collection and hands out each border as a LineFormat wrapper. Create
 * maps a COM object to a registered wrapper through the static s_Instances registry; the
 * constructor adds the entry and the finalizer removes it. Enumeration and the indexer both send
 * items through LineFormat.Create, so callers see framework types rather than raw interop objects.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	using Core = Prirevia.Office.Framework.Core;
	using PowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Wrappers;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.Borders
	/// </summary>
	public class Borders : IWrapperObject, PowerPoint.Borders
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.Borders m_obj;
		private WeakWrapper<Borders> m_WeakWrapper;

		public static Borders Create(Microsoft.Office.Interop.PowerPoint.Borders obj)
		{
			Borders target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new Borders(obj, key);
				}
			}

			return target;
		}

		public static Borders Create(object obj)
		{
			// An interop Borders goes to the typed overload. Any other value is returned only if
			// it already is a Borders wrapper, so null and unrelated types both yield null.
			return (obj is Microsoft.Office.Interop.PowerPoint.Borders) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Borders) : obj as Borders;
		}

		private Borders(Microsoft.Office.Interop.PowerPoint.Borders obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Borders>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Borders()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<Borders> s_Instances = new WrapperDictionary<Borders>();

		#region Properties

		public PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.@Application);
			}
		}

		public Int32 Count
		{
			get
			{
				return m_obj.@Count;
			}
		}

		private List<PowerPoint.LineFormat> m_Enumerable;

		public System.Collections.IEnumerator GetEnumerator()
		{
			// A fresh snapshot list is built on every call, so an enumerator already returned does
			// not see later changes to the COM collection.
			m_Enumerable = new List<PowerPoint.LineFormat>();

			foreach (var item in m_obj)
			{
				m_Enumerable.Add(LineFormat.Create(item));
			}

			return m_Enumerable.GetEnumerator();
		}

		public Object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		#endregion

		#region Indexers

		/// <summary>
		/// The framework enum is cast to the interop enum by numeric value, so the two enums must
		/// keep matching values.
		/// </summary>
		public PowerPoint.LineFormat this[PowerPoint.PpBorderType BorderType] { get { return LineFormat.Create(m_obj[(Microsoft.Office.Interop.PowerPoint.PpBorderType)BorderType]); } }

		#endregion
	}
}
