/*
 * Exposes a single Excel rectangle drawing object through the framework Rectangle interface.
 * Wrappers are obtained only through Create, which checks a static WrapperDictionary under a
 * WeakKey made from the COM object and builds and registers a new wrapper only when the lookup
 * misses; the finalizer removes the entry again. Most members are one-line pass-throughs. Scalar
 * properties read and write the COM object directly, and properties returning Excel objects such
 * as Border, Font, Interior, ShapeRange and the corner cells are wrapped via each type's Create.
 * Action methods like Copy, Cut or Select return the COM call's raw object result.
 */
using System;
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for Rectangle.
	/// </summary>
	public class Rectangle : F.Rectangle, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.Rectangle m_obj;
		private WeakWrapper<Rectangle> m_WeakWrapper;
		/// <summary>
		/// Shared by all Rectangle wrappers: the constructor adds to it, Create searches it, and
		/// the finalizer removes from it.
		/// </summary>
		private static WrapperDictionary<Rectangle> s_Instances = new WrapperDictionary<Rectangle>();
		/// <summary>
		/// For obj = null the lookup is skipped and null is returned. A second call for a COM
		/// object already registered returns that registered wrapper instead of a second one.
		/// </summary>
		public static Rectangle Create(Excel.Rectangle obj)
		{
			Rectangle r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new Rectangle(obj,key);
				}
			}
			return r;
		}
		/// <summary>
		/// Passing an existing Rectangle wrapper returns it unchanged; null or an unrelated type
		/// returns null because the as-cast fails.
		/// </summary>
		public static Rectangle Create(object obj)
		{
			if (!(obj is Excel.Rectangle))
			{
				return obj as Rectangle;
			}
			return Create(obj as Excel.Rectangle);
		}
		/// <summary>
		/// Private so that the Create overloads, which consult the registry first, are the only way
		/// to build a wrapper.
		/// </summary>
		private Rectangle(Excel.Rectangle obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Rectangle>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Rectangle() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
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
		/// <summary>
		/// The corner cell comes back wrapped as a framework Range through Range.Create, as does
		/// TopLeftCell.
		/// </summary>
		public F.Range BottomRightCell
		{
			get { return Range.Create(m_obj.BottomRightCell); }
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
		/// <summary>
		/// Start and Length go to the COM call untouched, and the result is wrapped as a framework
		/// Characters object.
		/// </summary>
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
		/// Both enum arguments are cast to the interop enums by numeric value, so each framework
		/// member must share its number with the interop member of the same meaning.
		/// </summary>
		public object CopyPicture(F.XlPictureAppearance Appearance, F.XlCopyPictureFormat Format)
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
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
		public int Index
		{
			get { return m_obj.Index; }
		}
		public F.Interior Interior
		{
			get { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); }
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
		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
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
		/// <summary>
		/// Replace is forwarded as is, and the untyped COM result is returned without wrapping.
		/// </summary>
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
		public F.Range TopLeftCell
		{
			get { return Range.Create(m_obj.TopLeftCell); }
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

		#endregion
	}

}
