/*
 * Wraps an interop CellRange and exposes its count, borders and cells as framework types. The
 * enumerator and the integer indexer both pass each COM cell to Cell.Create, so a cell may come
 * back as the wrapper the Cell registry already holds. The range wrapper itself is kept per COM
 * object through its own static registry.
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
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.CellRange
	/// </summary>
	public class CellRange : IWrapperObject, PowerPoint.CellRange
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.CellRange m_obj;
		private WeakWrapper<CellRange> m_WeakWrapper;

		public static CellRange Create(Microsoft.Office.Interop.PowerPoint.CellRange obj)
		{
			CellRange target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new CellRange(obj, key);
				}
			}

			return target;
		}

		public static CellRange Create(object obj)
		{
			// Returns null for null and for any object that is neither the interop CellRange nor
			// an existing CellRange wrapper.
			return (obj is Microsoft.Office.Interop.PowerPoint.CellRange) ? Create(obj as Microsoft.Office.Interop.PowerPoint.CellRange) : obj as CellRange;
		}

		private CellRange(Microsoft.Office.Interop.PowerPoint.CellRange obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<CellRange>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~CellRange()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<CellRange> s_Instances = new WrapperDictionary<CellRange>();

		#region Properties

		public PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.@Application);
			}
		}

		public PowerPoint.Borders Borders
		{
			get
			{
				return Prirevia.Office.PowerPoint.Borders.Create(m_obj.@Borders);
			}
		}

		public Int32 Count
		{
			get
			{
				return m_obj.@Count;
			}
		}

		private List<PowerPoint.Cell> m_Enumerable;

		public System.Collections.IEnumerator GetEnumerator()
		{
			// The list is rebuilt on every call. Each rebuild costs one COM enumeration and one
			// Cell.Create per cell, and it reflects the range as it was at that moment.
			m_Enumerable = new List<PowerPoint.Cell>();

			foreach (var item in m_obj)
			{
				m_Enumerable.Add(Cell.Create(item));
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
		/// Index goes to the COM indexer unchanged, so its base and bounds are those of the interop
		/// collection.
		/// </summary>
		public PowerPoint.Cell this[int Index] { get { return Cell.Create(m_obj[Index]); } }

		#endregion
	}
}
