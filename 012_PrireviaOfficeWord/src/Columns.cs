/*
 * Wraps a Word interop Columns collection and turns each column it yields into a Column wrapper
 * through Column.Create. It uses the usual registry pattern: Create reuses a registered wrapper
 * for the same key, the private constructor registers new ones, and the finalizer removes them.
 * Collection-wide actions such as AutoFit, DistributeWidth and Delete are forwarded directly to
 * Word.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Columns : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Columns
	{
		private Microsoft.Office.Interop.Word.Columns m_obj;
		private WeakWrapper<Columns> m_WeakWrapper;
		private static WrapperDictionary<Columns> s_Instances = new WrapperDictionary<Columns>();
		/// <summary>
		/// Holds the latest enumeration snapshot; keeping it keeps those Column wrappers reachable
		/// until the next GetEnumerator call.
		/// </summary>
		global::System.Collections.Generic.List<Column> m_Enumerable;

		public static Columns Create(Microsoft.Office.Interop.Word.Columns obj)
		{
			Columns inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Columns(obj, key);
				}
			}

			return inst;
		}

		public static Columns Create(object obj)
		{
            // Non-interop input comes back through 'as Columns', so an existing wrapper is
            // returned unchanged and anything else yields null.
            if (!(obj is Microsoft.Office.Interop.Word.Columns))
			{
				return obj as Columns;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Columns);
		}

		private Columns(Microsoft.Office.Interop.Word.Columns obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Columns>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~Columns()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region IColumns Members

		public Prirevia.Office.Framework.Word.Column Add(ref object BeforeColumn)
		{
			// BeforeColumn goes to Word by reference, and the returned column is wrapped, reusing
			// any wrapper already registered for it.
			return Column.Create(m_obj.Add(ref BeforeColumn));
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

		public void Delete()
		{
			m_obj.Delete();
		}

		public void DistributeWidth()
		{
			m_obj.DistributeWidth();
		}

		public Prirevia.Office.Framework.Word.Column First
		{
			// First and Last both wrap through Column.Create, so a null from Word stays null.
			get { return Column.Create(m_obj.First); }
		}

		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A new list replaces the old one on every call, and the returned enumerator iterates
			// that copy, so columns added or removed later are not seen. The foreach casts each
			// element to an interop Column.
			m_Enumerable = new global::System.Collections.Generic.List<Column>();
			foreach (Microsoft.Office.Interop.Word.Column obj in m_obj)
			{
				m_Enumerable.Add(Column.Create(obj));
			}

			return m_Enumerable.GetEnumerator();
		}

		public Prirevia.Office.Framework.Word.Column Last
		{
			get { return Column.Create(m_obj.Last); }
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

		public float Width
		{
			get { return m_obj.Width; }

			set { m_obj.Width = value; }
		}

		public Prirevia.Office.Framework.Word.Column this[int Index]
		{
			// Index goes to Word without a check here, and the result is wrapped like First and
			// Last.
			get { return Column.Create(m_obj[Index]); }
		}

		#endregion
	}

}
