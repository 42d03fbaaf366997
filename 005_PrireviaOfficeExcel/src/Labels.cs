/*
 * Wraps an Excel interop Labels collection behind the IF::Labels interface. It uses the same
 * registry-backed Create methods, self-registering constructor and unregistering finalizer as the
 * single-label wrapper. Most members forward straight to the COM collection. Add and enumeration
 * wrap each Label they produce through Label.Create, while Item returns the COM result as it
 * comes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class Labels : Prirevia.Office.Framework.IWrapperObject, IF::Labels 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<Labels> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Labels>();
		/// <summary>
		/// Returns null for null input. Otherwise a new wrapper is constructed only when the
		/// registry lookup for the fresh WeakKey returns null.
		/// </summary>
		public static Labels Create(Microsoft.Office.Interop.Excel.Labels obj)
		{
			Labels rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new Labels(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// Passes an interop Labels to the typed overload, and returns an existing Labels wrapper
		/// unchanged; anything else, including null, gives null.
		/// </summary>
		public static Labels Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.Labels)
				return Create(obj as Microsoft.Office.Interop.Excel.Labels);
			return obj as Labels;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.Labels m_obj;
		/// <summary>
		/// Holds the list built by the most recent GetEnumerator call. Each call assigns a new list
		/// instead of clearing this one, so an enumerator handed out earlier keeps iterating its
		/// own list.
		/// </summary>
		private List<Label> m_Enumerable;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<Labels> m_WeakWrapper;
		/// <summary>
		/// Private, so every instance goes through Create and is registered in s_Instances before
		/// any caller sees it.
		/// </summary>
		private Labels(Microsoft.Office.Interop.Excel.Labels obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Labels>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Labels ()
		{
			// Removes the entry this instance added in its constructor, once the collector has
			// found the wrapper unreachable.
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region Labels Members
public object Accelerator
{
get => m_obj.Accelerator;
set => m_obj.Accelerator = value;}
/// <summary>
/// Label.Create wraps and registers the new COM label, so the result is the same kind of wrapper
/// that enumeration yields.
/// </summary>
public Prirevia.Office.Framework.Excel.Label Add(double Left, double Top, double Width, double Height)
{ 
			return Label.Create(m_obj.Add(Left, Top, Width, Height));
		}
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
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
			// The casts convert by underlying number, so the Prirevia and interop enum members
			// must keep matching values.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
public int Count
{
get => m_obj.Count;}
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
/// <summary>
/// Copies the whole collection into wrappers before returning, so the enumerator sees the labels
/// present at the time of the call. Labels added or deleted afterwards show up only on the next
/// call. An empty collection gives an enumerator over an empty list.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{ 
			m_Enumerable = new List<Label>();
			// The foreach casts each element to the interop Label type, so an element of any other
			// type throws InvalidCastException partway through the copy.
			foreach (Microsoft.Office.Interop.Excel.Label x in m_obj)
				m_Enumerable.Add(Label.Create(x));
			return m_Enumerable.GetEnumerator();
		}
public Prirevia.Office.Framework.Excel.GroupObject Group()
{ 
			return GroupObject.Create(m_obj.Group());
		}
public double Height
{
get => m_obj.Height;
set => m_obj.Height = value;}
/// <summary>
/// Unlike Add and GetEnumerator, this returns the COM object itself. A caller that needs a wrapper
/// can pass it to Label.Create(object).
/// </summary>
public object Item(object Index)
{ 
			return m_obj.Item(Index);
		}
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
public void _Dummy33()
{ 
			m_obj._Dummy33();
		}
		#endregion
	}
}
