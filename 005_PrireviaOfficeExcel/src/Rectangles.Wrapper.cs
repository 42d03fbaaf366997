/*
 * Wraps Excel's Rectangles collection, exposing collection-wide properties and actions together
 * with access to its members. Creation goes through the same registry as the other wrappers: a
 * static WrapperDictionary searched by WeakKey, a private constructor that registers, and a
 * finalizer that unregisters. Add and enumeration hand back members through Rectangle.Create, and
 * Group goes through GroupObject.Create. Item returns the raw COM result unwrapped.
 */
using System;
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for Rectangles.
	/// </summary>
	public class Rectangles : F.Rectangles, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.Rectangles m_obj;
		private WeakWrapper<Rectangles> m_WeakWrapper;
		/// <summary>
		/// Last snapshot of wrapped members, replaced on every GetEnumerator call.
		/// </summary>
		private System.Collections.Generic.List<Rectangle> m_Enumerable;
		private static WrapperDictionary<Rectangles> s_Instances = new WrapperDictionary<Rectangles>();
		/// <summary>
		/// Constructs a wrapper only when s_Instances has nothing under the new key. The
		/// constructor then adds it, so the next Create for the same COM object finds it.
		/// </summary>
		public static Rectangles Create(Excel.Rectangles obj)
		{
			Rectangles r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new Rectangles(obj,key);
				}
			}
			return r;
		}
		/// <summary>
		/// Returns an existing Rectangles wrapper as is, and null for null or any other non-Excel
		/// type, since neither type check succeeds.
		/// </summary>
		public static Rectangles Create(object obj)
		{
			if (!(obj is Excel.Rectangles))
			{
				return obj as Rectangles;
			}
			return Create(obj as Excel.Rectangles);
		}
		/// <summary>
		/// Registers itself in s_Instances only after storing m_obj and the weak wrapper, so a
		/// registered entry has both fields set.
		/// </summary>
		private Rectangles(Excel.Rectangles obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Rectangles>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Removes the entry the constructor added, using the same weak wrapper object.
		/// </summary>
		~Rectangles() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		/// <summary>
		/// Position and size go straight to the COM Add. The new rectangle comes back through
		/// Rectangle.Create and so is registered in Rectangle's registry.
		/// </summary>
		public F.Rectangle Add(double Left, double Top, double Width, double Height)
		{
			return Rectangle.Create(m_obj.Add(Left, Top, Width, Height));
		}

		public bool AddIndent
		{
			get { return m_obj.AddIndent; }
			set { m_obj.AddIndent = value; }
		}
		public F.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public object AutoScaleFont
		{
			get { return m_obj.AutoScaleFont; }
			set { m_obj.AutoScaleFont = value; }
		}
		public bool AutoSize
		{
			get { return m_obj.AutoSize; }
			set { m_obj.AutoSize = value; }
		}
		public F.Border Border
		{
			get { return Prirevia.Office.Excel.Border.Create(m_obj.Border); }
		}
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
		public string Caption
		{
			get { return m_obj.Caption; }
			set { m_obj.Caption = value; }
		}
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		}
		public object Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// The appearance and format arguments are converted to the interop enums by numeric value
		/// before the call.
		/// </summary>
		public object CopyPicture(F.XlPictureAppearance Appearance, F.XlCopyPictureFormat Format)
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
		public int Count
		{
			get { return m_obj.Count; }
		}
		/// <summary>
		/// The COM creator code is cast by numeric value into the framework enum.
		/// </summary>
		public F.XlCreator Creator
		{
			get { return (F.XlCreator)m_obj.Creator; }
		}
		public object Cut()
		{
			return m_obj.Cut();
		}
		public object Delete()
		{
			return m_obj.Delete();
		}
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
		public bool Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}
		public F.Font Font
		{
			get { return Prirevia.Office.Excel.Font.Create(m_obj.Font); }
		}
		public string Formula
		{
			get { return m_obj.Formula; }
			set { m_obj.Formula = value; }
		}
		/// <summary>
		/// Walks the COM collection once per call, wrapping each element into a fresh list and
		/// returning that list's enumerator. For an empty collection, both the list and the
		/// enumeration are empty.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<Rectangle>();
			foreach (Excel.Rectangle obj in m_obj)
			{
				m_Enumerable.Add(Rectangle.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// The group formed from the collection's members is wrapped through GroupObject.Create.
		/// </summary>
		public F.GroupObject Group()
		{
			return GroupObject.Create(m_obj.Group());
		}
		public double Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}
		public object HorizontalAlignment
		{
			get { return m_obj.HorizontalAlignment; }
			set { m_obj.HorizontalAlignment = value; }
		}
		public F.Interior Interior
		{
			get { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); }
		}

		/// <summary>
		/// Unlike the other accessors, the item is returned as the raw COM object. Callers who need
		/// a framework Rectangle must pass it to Rectangle.Create(object).
		/// </summary>
		public object Item(object Index)
		{
			return m_obj.Item(Index);
		}

		public double Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}
		public bool Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}
		public bool LockedText
		{
			get { return m_obj.LockedText; }
			set { m_obj.LockedText = value; }
		}
		public string OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}
		public object Orientation
		{
			get { return m_obj.Orientation; }
			set { m_obj.Orientation = value; }
		}
		public object Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}
		public bool PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}
		public int ReadingOrder
		{
			get { return m_obj.ReadingOrder; }
			set { m_obj.ReadingOrder = value; }
		}
		public bool RoundedCorners
		{
			get { return m_obj.RoundedCorners; }
			set { m_obj.RoundedCorners = value; }
		}
		public object Select(object Replace)
		{
			return m_obj.Select(Replace);
		}
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}
		public bool Shadow
		{
			get { return m_obj.Shadow; }
			set { m_obj.Shadow = value; }
		}
		public F.ShapeRange ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange); }
		}
		public string Text
		{
			get { return m_obj.Text; }
			set { m_obj.Text = value; }
		}
		public double Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}
		public object VerticalAlignment
		{
			get { return m_obj.VerticalAlignment; }
			set { m_obj.VerticalAlignment = value; }
		}
		public bool Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}
		public double Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}
		public int ZOrder
		{
			get { return m_obj.ZOrder; }
		}

		public void _Dummy12()
		{
			m_obj._Dummy12();
		}

		public void _Dummy15()
		{
			m_obj._Dummy15();
		}

		public void _Dummy22()
		{
			m_obj._Dummy22();
		}

		public void _Dummy3()
		{
			m_obj._Dummy3();
		}

		#endregion
	}

}
