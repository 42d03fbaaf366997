/*
 * Wraps a Word interop Cells collection behind the framework Cells interface, using the same
 * registry-based Create, private constructor and finalizer pattern as the single-cell wrapper.
 * Members that yield cells, whether Add, the indexer or enumeration, wrap each interop cell
 * through Cell.Create, so a cell already wrapped comes back as the same instance. Enumeration
 * copies the collection into a list before iterating instead of walking the COM collection lazily.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Cells : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Cells
	{
		private Microsoft.Office.Interop.Word.Cells m_obj;
		private WeakWrapper<Cells> m_WeakWrapper;
		private static WrapperDictionary<Cells> s_Instances = new WrapperDictionary<Cells>();
		/// <summary>
		/// Holds the Cell wrappers produced by the latest GetEnumerator call. The field keeps them
		/// reachable until the next enumeration replaces the list.
		/// </summary>
		private global::System.Collections.Generic.List<Cell> m_Enumerable;

		public static Cells Create(Microsoft.Office.Interop.Word.Cells obj)
		{
			Cells inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Cells(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// Non-interop arguments come back through 'as Cells'. An existing wrapper is returned
		/// unchanged, and anything else, or null, yields null.
		/// </summary>
		public static Cells Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Cells))
			{
				return obj as Cells;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Cells);
		}

		private Cells(Microsoft.Office.Interop.Word.Cells obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Cells>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~Cells()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region ICells Members

		/// <summary>
		/// BeforeCell is passed by reference straight to Word. The new interop cell is wrapped,
		/// reusing a registered wrapper if one exists.
		/// </summary>
		public Prirevia.Office.Framework.Word.Cell Add(ref object BeforeCell)
		{
			return Cell.Create(m_obj.Add(ref BeforeCell));
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public void AutoFit()
		{
			m_obj.AutoFit();
		}

		public Prirevia.Office.Framework.Word.Borders Borders
		{
			get { return Prirevia.Office.Word.Borders.Create(m_obj.Borders); }

			set { m_obj.Borders = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Borders; }
		}

		public int Count
		{
			get { return m_obj.Count; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public void Delete(ref object ShiftCells)
		{
			m_obj.Delete(ref ShiftCells);
		}

		public void DistributeHeight()
		{
			m_obj.DistributeHeight();
		}

		public void DistributeWidth()
		{
			m_obj.DistributeWidth();
		}

		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// Each call builds a new list, so the returned enumerator sees the cells as they were
			// at that moment; cells added or deleted in Word afterwards do not show up. The
			// foreach casts every element to an interop Cell and throws InvalidCastException if
			// Word yields anything else.
			m_Enumerable = new global::System.Collections.Generic.List<Cell>();
			foreach (Microsoft.Office.Interop.Word.Cell obj in m_obj)
			{
				m_Enumerable.Add(Cell.Create(obj));
			}

			return m_Enumerable.GetEnumerator();
		}

		public float Height
		{
			get { return m_obj.Height; }

			set { m_obj.Height = value; }
		}

		public Prirevia.Office.Framework.Word.WdRowHeightRule HeightRule
		{
			get { return (Prirevia.Office.Framework.Word.WdRowHeightRule)m_obj.HeightRule; }

			set { m_obj.HeightRule = (Microsoft.Office.Interop.Word.WdRowHeightRule)value; }
		}

		public void Merge()
		{
			m_obj.Merge();
		}

		public int NestingLevel
		{
			get { return m_obj.NestingLevel; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public float PreferredWidth
		{
			get { return m_obj.PreferredWidth; }

			set { m_obj.PreferredWidth = value; }
		}

		public Prirevia.Office.Framework.Word.WdPreferredWidthType PreferredWidthType
		{
			get { return (Prirevia.Office.Framework.Word.WdPreferredWidthType)m_obj.PreferredWidthType; }

			set { m_obj.PreferredWidthType = (Microsoft.Office.Interop.Word.WdPreferredWidthType)value; }
		}

		public void SetHeight(ref object RowHeight, Prirevia.Office.Framework.Word.WdRowHeightRule HeightRule)
		{
			m_obj.SetHeight(ref RowHeight, (Microsoft.Office.Interop.Word.WdRowHeightRule)HeightRule);
		}

		public void SetWidth(float ColumnWidth, Prirevia.Office.Framework.Word.WdRulerStyle RulerStyle)
		{
			m_obj.SetWidth(ColumnWidth, (Microsoft.Office.Interop.Word.WdRulerStyle)RulerStyle);
		}

		public Prirevia.Office.Framework.Word.Shading Shading
		{
			get { return Prirevia.Office.Word.Shading.Create(m_obj.Shading); }
		}

		public void Split(ref object NumRows, ref object NumColumns, ref object MergeBeforeSplit)
		{
			// All three arguments go to Word by reference in the same order, so values Word writes
			// back reach the caller.
			m_obj.Split(ref NumRows, ref NumColumns, ref MergeBeforeSplit);
		}

		public Prirevia.Office.Framework.Word.WdCellVerticalAlignment VerticalAlignment
		{
			get { return (Prirevia.Office.Framework.Word.WdCellVerticalAlignment)m_obj.VerticalAlignment; }

			set { m_obj.VerticalAlignment = (Microsoft.Office.Interop.Word.WdCellVerticalAlignment)value; }
		}

		public float Width
		{
			get { return m_obj.Width; }

			set { m_obj.Width = value; }
		}

		public Prirevia.Office.Framework.Word.Cell this[int Index]
		{
			// Index goes to Word unchanged with no range check here, and a null result from Word
			// stays null after Create.
			get { return Cell.Create(m_obj[Index]); }
		}

		#endregion
	}

}
