/*
 * Wraps an interop Cell and forwards Merge, Select and Split to it. It also exposes the cell's
 * Borders and Shape through their wrapper classes. Merge unwraps its framework argument back to
 * the COM cell before calling through. Create and the static registry keep one wrapper per
 * registered COM cell.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	using Core = Prirevia.Office.Framework.Core;
	using PowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Wrappers;

	/// <summary>
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.Cell
	/// </summary>
	public class Cell : IWrapperObject, PowerPoint.Cell
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.Cell m_obj;
		private WeakWrapper<Cell> m_WeakWrapper;

		public static Cell Create(Microsoft.Office.Interop.PowerPoint.Cell obj)
		{
			Cell target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new Cell(obj, key);
				}
			}

			return target;
		}

		public static Cell Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.Cell) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Cell) : obj as Cell;
		}

		private Cell(Microsoft.Office.Interop.PowerPoint.Cell obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Cell>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Cell()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<Cell> s_Instances = new WrapperDictionary<Cell>();

		#region Functions

		public void Merge(PowerPoint.Cell MergeTo)
		{
			// MergeTo is unwrapped through UnderlyingCOMObject. A null MergeTo throws before the
			// COM call. A wrapper holding something other than an interop Cell passes null to
			// Merge.
			m_obj.@Merge(MergeTo.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Cell);
		}

		public void Select()
		{
			m_obj.@Select();
		}

		public void Split(Int32 NumRows, Int32 NumColumns)
		{
			// Row and column counts are passed as given, with no check here for zero or negative
			// values.
			m_obj.@Split(NumRows, NumColumns);
		}

		#endregion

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
				// The full namespace is needed because, inside Cell, the bare names Borders, Shape
				// and Application would resolve to this class's own properties.
				return Prirevia.Office.PowerPoint.Borders.Create(m_obj.@Borders);
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public bool Selected
		{
			get
			{
				return m_obj.@Selected;
			}
		}

		public PowerPoint.Shape Shape
		{
			get
			{
				return Prirevia.Office.PowerPoint.Shape.Create(m_obj.@Shape);
			}
		}

		#endregion

	}
}
