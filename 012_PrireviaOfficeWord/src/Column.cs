/*
 * Wraps a single Word interop table column behind the framework Column interface. Create hands
 * back the wrapper already registered for the same COM key, or builds and registers a new one, and
 * the finalizer unregisters it. Navigation members such as Next, Previous and Cells route Word's
 * results through the matching Create, so null stays null and known objects keep their wrapper.
 * Parent is returned unwrapped.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Column : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Column
	{
		private Microsoft.Office.Interop.Word.Column m_obj;
		private WeakWrapper<Column> m_WeakWrapper;
		private static WrapperDictionary<Column> s_Instances = new WrapperDictionary<Column>();

		public static Column Create(Microsoft.Office.Interop.Word.Column obj)
		{
			Column inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Column(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// Non-interop input is returned through 'as Column': an existing wrapper unchanged,
		/// otherwise null.
		/// </summary>
		public static Column Create(object obj)
		{
            if (!(obj is Microsoft.Office.Interop.Word.Column))
            {
                return obj as Column;
            }

			return Create(obj as Microsoft.Office.Interop.Word.Column);
		}

		private Column(Microsoft.Office.Interop.Word.Column obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Column>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~Column()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region IColumn Members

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

			// A null value throws NullReferenceException before Word is reached. An underlying
			// object that is not interop Borders is sent to Word as null.
			set { m_obj.Borders = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Borders; }
		}

		public Prirevia.Office.Framework.Word.Cells Cells
		{
			// Wrapped through Cells.Create, so repeated reads for the same COM collection can
			// return the same Cells wrapper.
			get { return Prirevia.Office.Word.Cells.Create(m_obj.Cells); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public int Index
		{
			get { return m_obj.Index; }
		}

		public bool IsFirst
		{
			get { return m_obj.IsFirst; }
		}

		public bool IsLast
		{
			get { return m_obj.IsLast; }
		}

		public int NestingLevel
		{
			get { return m_obj.NestingLevel; }
		}

		public Prirevia.Office.Framework.Word.Column Next
		{
			// Create maps a null from Word to null, so walking columns by Next or Previous ends
			// with null rather than a wrapper.
			get { return Create(m_obj.Next); }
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

			// The cast keeps the integer value, so the framework enum member must match the
			// interop member's number.
			set { m_obj.PreferredWidthType = (Microsoft.Office.Interop.Word.WdPreferredWidthType)value; }
		}

		public Prirevia.Office.Framework.Word.Column Previous
		{
			get { return Create(m_obj.Previous); }
		}

		public void Select()
		{
			m_obj.Select();
		}

		public void SetWidth(float ColumnWidth, Prirevia.Office.Framework.Word.WdRulerStyle RulerStyle)
		{
			m_obj.SetWidth(ColumnWidth, (Microsoft.Office.Interop.Word.WdRulerStyle)RulerStyle);
		}

		public Prirevia.Office.Framework.Word.Shading Shading
		{
			get { return Prirevia.Office.Word.Shading.Create(m_obj.Shading); }
		}

		public void Sort(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID)
		{
			// All ten arguments are passed to Word by reference in the interop order, so any
			// values Word writes back reach the caller.
			m_obj.Sort(ref ExcludeHeader, ref SortFieldType, ref SortOrder, ref CaseSensitive, ref BidiSort, ref IgnoreThe, ref IgnoreKashida, ref IgnoreDiacritics, ref IgnoreHe, ref LanguageID);
		}

		public void SortOld(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object LanguageID)
		{
			// Forwards the five arguments by reference in the same way as Sort.
			m_obj.SortOld(ref ExcludeHeader, ref SortFieldType, ref SortOrder, ref CaseSensitive, ref LanguageID);
		}

		public float Width
		{
			get { return m_obj.Width; }

			set { m_obj.Width = value; }
		}
		#endregion
	}

}
