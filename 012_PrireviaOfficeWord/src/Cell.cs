/*
 * Wraps a Word interop table cell behind the framework Cell interface and forwards its members to
 * the COM object held in m_obj. Instances come only from the static Create methods. These look the
 * COM object up in the per-type s_Instances registry and reuse any wrapper found there; otherwise
 * the private constructor builds a wrapper and registers it, and the finalizer unregisters it.
 * Members that return other Word objects pass the raw result to that type's own Create, and enum
 * values are cast across to the matching interop or framework enum.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Cell : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Cell
	{
		private Microsoft.Office.Interop.Word.Cell m_obj;
		private WeakWrapper<Cell> m_WeakWrapper;
		/// <summary>
		/// Shared by all Cell wrappers and keyed by a WeakKey built from the COM object, so Create
		/// can hand back an existing wrapper instead of making a second one.
		/// </summary>
		private static WrapperDictionary<Cell> s_Instances = new WrapperDictionary<Cell>();

		/// <summary>
		/// A null COM object yields null. Otherwise a key is built and looked up, and a new wrapper
		/// is constructed only when Find returns null. That constructor registers itself, so the
		/// next call with the same key finds it.
		/// </summary>
		public static Cell Create(Microsoft.Office.Interop.Word.Cell obj)
		{
			Cell inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Cell(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// An argument that is not an interop Cell is returned through 'as Cell'. An existing
		/// wrapper comes back unchanged, while null or any other type yields null.
		/// </summary>
		public static Cell Create(object obj)
		{
            if (!(obj is Microsoft.Office.Interop.Word.Cell))
            {
                return obj as Cell;
            }

			return Create(obj as Microsoft.Office.Interop.Word.Cell);
		}

		private Cell(Microsoft.Office.Interop.Word.Cell obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Cell>(key, this);
            // Registration comes last, after m_obj and the key wrapper are set, so the registry
            // only ever sees a fully built wrapper.
            s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Drops this wrapper's registry entry when the garbage collector finalizes it, so the
		/// registry no longer returns this instance and a later Create builds a fresh one.
		/// </summary>
		~Cell()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region ICell Members

		public Prirevia.Office.Framework.Word.Application Application
		{
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public void AutoSum()
		{
			m_obj.AutoSum();
		}

		public Prirevia.Office.Framework.Word.Borders Borders
		{
			get { return Prirevia.Office.Word.Borders.Create(m_obj.Borders); }

			// A null value throws before Word is called. A wrapper whose underlying object is not
			// interop Borders makes the 'as' cast pass null to Word.
			set { m_obj.Borders = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Borders; }
		}

		public float BottomPadding
		{
			get { return m_obj.BottomPadding; }

			set { m_obj.BottomPadding = value; }
		}

		public Prirevia.Office.Framework.Word.Column Column
		{
			get { return Prirevia.Office.Word.Column.Create(m_obj.Column); }
		}

		public int ColumnIndex
		{
			get { return m_obj.ColumnIndex; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// ShiftCells goes to Word by reference, so any value Word writes back is visible to the
		/// caller.
		/// </summary>
		public void Delete(ref object ShiftCells)
		{
			m_obj.Delete(ref ShiftCells);
		}

		public bool FitText
		{
			get { return m_obj.FitText; }

			set { m_obj.FitText = value; }
		}

		public void Formula(ref object Formula, ref object NumFormat)
		{
			m_obj.Formula(ref Formula, ref NumFormat);
		}

		public float Height
		{
			get { return m_obj.Height; }

			set { m_obj.Height = value; }
		}

		public Prirevia.Office.Framework.Word.WdRowHeightRule HeightRule
		{
			// Enum casts keep the integer value, so each framework member must carry the same
			// number as its interop counterpart.
			get { return (Prirevia.Office.Framework.Word.WdRowHeightRule)m_obj.HeightRule; }

			set { m_obj.HeightRule = (Microsoft.Office.Interop.Word.WdRowHeightRule)value; }
		}

		public string ID
		{
			get { return m_obj.ID; }

			set { m_obj.ID = value; }
		}

		public float LeftPadding
		{
			get { return m_obj.LeftPadding; }

			set { m_obj.LeftPadding = value; }
		}

		public void Merge(Prirevia.Office.Framework.Word.Cell MergeTo)
		{
			// Unwraps the other cell's COM object. An underlying object that is not an interop
			// Cell reaches Word as null, and a null MergeTo throws.
			m_obj.Merge(MergeTo.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Cell);
		}

		public int NestingLevel
		{
			get { return m_obj.NestingLevel; }
		}

		public Prirevia.Office.Framework.Word.Cell Next
		{
			// If Word returns null, Create passes it through as null rather than wrapping it; the
			// same holds for Previous.
			get { return Create(m_obj.Next); }
		}

		public object Parent
		{
			// Returned as the raw COM object, not wrapped, unlike the typed navigation properties.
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

		public Prirevia.Office.Framework.Word.Cell Previous
		{
			get { return Create(m_obj.Previous); }
		}

		public Prirevia.Office.Framework.Word.Range Range
		{
			get { return Prirevia.Office.Word.Range.Create(m_obj.Range); }
		}

		public float RightPadding
		{
			get { return m_obj.RightPadding; }

			set { m_obj.RightPadding = value; }
		}

		public Prirevia.Office.Framework.Word.Row Row
		{
			get { return Prirevia.Office.Word.Row.Create(m_obj.Row); }
		}

		public int RowIndex
		{
			get { return m_obj.RowIndex; }
		}

		public void Select()
		{
			m_obj.Select();
		}

		public void SetHeight(ref object RowHeight, Prirevia.Office.Framework.Word.WdRowHeightRule HeightRule)
		{
			// Only the rule is converted; RowHeight goes through by reference unchanged.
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

		public void Split(ref object NumRows, ref object NumColumns)
		{
			m_obj.Split(ref NumRows, ref NumColumns);
		}

		public Prirevia.Office.Framework.Word.Tables Tables
		{
			get { return Prirevia.Office.Word.Tables.Create(m_obj.Tables); }
		}

		public float TopPadding
		{
			get { return m_obj.TopPadding; }

			set { m_obj.TopPadding = value; }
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

		public bool WordWrap
		{
			get { return m_obj.WordWrap; }

			set { m_obj.WordWrap = value; }
		}
		#endregion
	}

}
