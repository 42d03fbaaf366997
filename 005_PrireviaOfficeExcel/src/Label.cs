/*
 * Wraps one Excel interop Label so that callers work against the IF::Label interface instead of
 * the COM type. Instances come only from the static Create methods. These look the COM object up
 * in a per-type registry through a WeakKey, and construct a wrapper only when the lookup finds
 * none. The constructor registers each new wrapper and the finalizer removes it. Every member then
 * forwards to the held COM object, casting enums and wrapping returned Excel objects through their
 * own Create methods.
 */
using System;
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class Label : Prirevia.Office.Framework.IWrapperObject, IF::Label 
	{ 
		#region Static
		/// <summary>
		/// Shared by every Label wrapper in the process: Create reads it, and each constructor and
		/// finalizer writes it, so its contents outlive any single instance.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Label> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Label>();
		/// <summary>
		/// Returns null for a null argument without touching the registry. Otherwise it builds a
		/// new WeakKey on each call and constructs a wrapper only when Find returns null for that
		/// key.
		/// </summary>
		public static Label Create(Microsoft.Office.Interop.Excel.Label obj)
		{
			Label rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new Label(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// An interop Label goes through the typed overload, and an existing Label wrapper comes
		/// back unchanged from the 'as' cast. Any other object, and null, yield null.
		/// </summary>
		public static Label Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.Label)
				return Create(obj as Microsoft.Office.Interop.Excel.Label);
			return obj as Label;
		}
		#endregion
		/// <summary>
		/// Never null, because the only constructor is private and Create calls it only with a
		/// non-null argument.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Label m_obj;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<Label> m_WeakWrapper;
		private Label(Microsoft.Office.Interop.Excel.Label obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			// Registration happens before Create returns the wrapper, so a later Find on the
			// registry can return this instance.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Label>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Runs only once the garbage collector finds this wrapper unreachable, so it can clear the
		/// entry only if the registry does not hold the wrapper strongly. It removes the same
		/// object the constructor added.
		/// </summary>
		~Label ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region Label Members
public object Accelerator
{
get => m_obj.Accelerator;
set => m_obj.Accelerator = value;}
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
public Prirevia.Office.Framework.Excel.Range BottomRightCell
{
get => Range.Create(m_obj.BottomRightCell);}
public object BringToFront()
{ 
			return m_obj.BringToFront();
		}
public string Caption
{
get => m_obj.Caption;
set => m_obj.Caption = value;}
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
public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
{ 
			// The enum arguments convert by their underlying number, so each Prirevia member must
			// carry the same value as its interop counterpart; an unmatched number passes through
			// as an undefined value.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
public Prirevia.Office.Framework.Excel.XlCreator Creator
{
get => (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;}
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
get => m_obj.Enabled;
set => m_obj.Enabled = value;}
public double Height
{
get => m_obj.Height;
set => m_obj.Height = value;}
public int Index
{
get => m_obj.Index;}
public double Left
{
get => m_obj.Left;
set => m_obj.Left = value;}
public bool Locked
{
get => m_obj.Locked;
set => m_obj.Locked = value;}
public bool LockedText
{
get => m_obj.LockedText;
set => m_obj.LockedText = value;}
public string Name
{
get => m_obj.Name;
set => m_obj.Name = value;}
public string OnAction
{
get => m_obj.OnAction;
set => m_obj.OnAction = value;}
public object PhoneticAccelerator
{
get => m_obj.PhoneticAccelerator;
set => m_obj.PhoneticAccelerator = value;}
public object Placement
{
get => m_obj.Placement;
set => m_obj.Placement = value;}
public bool PrintObject
{
get => m_obj.PrintObject;
set => m_obj.PrintObject = value;}
public object Select(object Replace)
{ 
			return m_obj.Select(Replace);
		}
public object SendToBack()
{ 
			return m_obj.SendToBack();
		}
public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
{
get => Excel.ShapeRange.Create(m_obj.ShapeRange);}
public string Text
{
get => m_obj.Text;
set => m_obj.Text = value;}
public double Top
{
get => m_obj.Top;
set => m_obj.Top = value;}
public Prirevia.Office.Framework.Excel.Range TopLeftCell
{
get => Range.Create(m_obj.TopLeftCell);}
public bool Visible
{
get => m_obj.Visible;
set => m_obj.Visible = value;}
public double Width
{
get => m_obj.Width;
set => m_obj.Width = value;}
public int ZOrder
{
get => m_obj.ZOrder;}
public void _Dummy33()
{ 
			m_obj._Dummy33();
		}
		#endregion
	}
}
