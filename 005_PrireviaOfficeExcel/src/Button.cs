/*
 * Wraps an Excel Button control COM object for the framework Button interface. Wrappers come from
 * Create, which builds a WeakKey from the COM object and returns a wrapper already held in the
 * static WrapperDictionary, or else constructs one. The constructor registers each new wrapper and
 * the finalizer removes it. Each property and method forwards to the interop button; cells, fonts,
 * shape ranges and character spans come back wrapped through their own factories, and enum
 * arguments are cast by number.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Button
		: Prirevia.Office.Framework.IWrapperObject,
		Prirevia.Office.Framework.Excel.Button
	{
		#region Declarations
		
		private static Prirevia.Office.Wrappers.WrapperDictionary<Button> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<Button>();
		private Microsoft.Office.Interop.Excel.Button m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Button> m_WeakWrapper;
		
		#endregion
		
		#region Factory
		
		/// <summary>
		/// A null interop button returns null before any key is built.
		/// </summary>
		public static Button Create( Microsoft.Office.Interop.Excel.Button obj )
		{
			Button create = null;
			if( null != obj )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				create = s_Instances.Find( key );
				if( null == create )
				{
					// The new wrapper adds itself to s_Instances, so the next Create with a
					// matching key returns it instead.
					create = new Button( obj, key );
				}
			}
			return create;
		}
	
		/// <summary>
		/// An interop Button is wrapped, an existing Button wrapper is returned unchanged, and null
		/// or any other type yields null.
		/// </summary>
		public static Button Create( object obj )
		{
			if( obj is Microsoft.Office.Interop.Excel.Button )
				return Button.Create( obj as Microsoft.Office.Interop.Excel.Button );
			return obj as Button;
		}
		
		private Button( Microsoft.Office.Interop.Excel.Button obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Button>( key,this );
			s_Instances.Add( m_WeakWrapper );
		}
		
		/// <summary>
		/// Removes the entry that the constructor added, once the wrapper is finalized.
		/// </summary>
		~Button()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		
		#endregion
		
			#region Prirevia.Office.Framework.IWrapperObject Members
		
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		
		#region Prirevia.Office.Framework.Excel.Button Members
		
	   public object Accelerator { get { return m_obj.Accelerator; } set { m_obj.Accelerator = value; } }
	
	   public bool AddIndent { get { return m_obj.AddIndent; } set { m_obj.AddIndent = value; } }
	
	   public Prirevia.Office.Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); } }
	
	   public object AutoScaleFont { get { return m_obj.AutoScaleFont; } set { m_obj.AutoScaleFont = value; } }
	
	   public bool AutoSize { get { return m_obj.AutoSize; } set { m_obj.AutoSize = value; } }
	
	   /// <summary>
	   /// BottomRightCell and TopLeftCell wrap the Range that Excel returns on each read; this
	   /// class caches no cell.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.Range BottomRightCell { get { return Prirevia.Office.Excel.Range.Create( m_obj.BottomRightCell ); } }
	
	   public object BringToFront() { return m_obj.BringToFront(); }
	
	   public bool CancelButton { get { return m_obj.CancelButton; } set { m_obj.CancelButton = value; } }
	
	   public string Caption { get { return m_obj.Caption; } set { m_obj.Caption = value; } }
	
	   /// <summary>
	   /// Start and Length are forwarded as they are, and the Characters result is wrapped through
	   /// its factory.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
	   {
	       return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
	   }

	   /// <summary>
	   /// All four arguments are forwarded as objects in the same order, and the COM result is
	   /// returned without conversion.
	   /// </summary>
	   public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) { return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang); }
	
	   public object Copy() { return m_obj.Copy(); }
	
	   /// <summary>
	   /// Both framework enums are cast by number to their interop counterparts, so the two sets of
	   /// enum values must match.
	   /// </summary>
	   public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format) { return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format); }
	
	   public Prirevia.Office.Framework.Excel.XlCreator Creator { get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
	
	   public object Cut() { return m_obj.Cut(); }
	
	   public bool DefaultButton { get { return m_obj.DefaultButton; } set { m_obj.DefaultButton = value; } }
	
	   public object Delete() { return m_obj.Delete(); }
	
	   public bool DismissButton { get { return m_obj.DismissButton; } set { m_obj.DismissButton = value; } }
	
	   /// <summary>
	   /// Returns the raw object that Excel gives for the copy; it is not wrapped in a Button.
	   /// </summary>
	   public object Duplicate() { return m_obj.Duplicate(); }
	
	   public bool Enabled { get { return m_obj.Enabled; } set { m_obj.Enabled = value; } }
	
	   public Prirevia.Office.Framework.Excel.Font Font { get { return Prirevia.Office.Excel.Font.Create( m_obj.Font ); } }
	
	   public string Formula { get { return m_obj.Formula; } set { m_obj.Formula = value; } }
	
	   public double Height { get { return m_obj.Height; } set { m_obj.Height = value; } }
	
	   public bool HelpButton { get { return m_obj.HelpButton; } set { m_obj.HelpButton = value; } }
	
	   public object HorizontalAlignment { get { return m_obj.HorizontalAlignment; } set { m_obj.HorizontalAlignment = value; } }
	
	   public int Index { get { return m_obj.Index; } }
	
	   public double Left { get { return m_obj.Left; } set { m_obj.Left = value; } }
	
	   public bool Locked { get { return m_obj.Locked; } set { m_obj.Locked = value; } }
	
	   public bool LockedText { get { return m_obj.LockedText; } set { m_obj.LockedText = value; } }
	
	   /// <summary>
	   /// Name and OnAction are plain strings passed straight through to the COM object.
	   /// </summary>
	   public string Name { get { return m_obj.Name; } set { m_obj.Name = value; } }
	
	   public string OnAction { get { return m_obj.OnAction; } set { m_obj.OnAction = value; } }
	
	   public object Orientation { get { return m_obj.Orientation; } set { m_obj.Orientation = value; } }
	
	   public object PhoneticAccelerator { get { return m_obj.PhoneticAccelerator; } set { m_obj.PhoneticAccelerator = value; } }
	
	   public object Placement { get { return m_obj.Placement; } set { m_obj.Placement = value; } }
	
	   public bool PrintObject { get { return m_obj.PrintObject; } set { m_obj.PrintObject = value; } }
	
	   public int ReadingOrder { get { return m_obj.ReadingOrder; } set { m_obj.ReadingOrder = value; } }
	
	   /// <summary>
	   /// Replace is forwarded unchanged to the COM Select, and its result is returned as an
	   /// object.
	   /// </summary>
	   public object Select(object Replace) { return m_obj.Select(Replace); }
	
	   public object SendToBack() { return m_obj.SendToBack(); }
	
	   /// <summary>
	   /// The shape range is wrapped through ShapeRange.Create on every read.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get { return Prirevia.Office.Excel.ShapeRange.Create( m_obj.ShapeRange ); } }
	
	   public string Text { get { return m_obj.Text; } set { m_obj.Text = value; } }
	
	   public double Top { get { return m_obj.Top; } set { m_obj.Top = value; } }
	
	   public Prirevia.Office.Framework.Excel.Range TopLeftCell { get { return Prirevia.Office.Excel.Range.Create( m_obj.TopLeftCell ); } }
	
	   public object VerticalAlignment { get { return m_obj.VerticalAlignment; } set { m_obj.VerticalAlignment = value; } }
	
	   public bool Visible { get { return m_obj.Visible; } set { m_obj.Visible = value; } }
	
	   public double Width { get { return m_obj.Width; } set { m_obj.Width = value; } }
	
	   /// <summary>
	   /// ZOrder and Index define only getters, so they are read-only through this wrapper.
	   /// </summary>
	   public int ZOrder { get { return m_obj.ZOrder; } }
	
		
		#endregion
	}
}
