/*
 * Wraps an Excel interop OptionButtons collection behind the framework's OptionButtons interface,
 * and forwards every member to the interop object held in m_obj. Instances come only from the
 * static Create methods. These search the shared s_Instances registry first, so a wrapper already
 * registered under a matching key is handed back instead of a second one being built. The private
 * constructor registers each new wrapper, and the finalizer removes that same entry. Members that
 * return other Excel objects pass them through the matching wrapper's Create, while members typed
 * object return the interop value untouched.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Excel
{
	#region OptionButtons
	/// <summary>
	/// Represents a collection of option button objects on a chart or worksheet.
	/// </summary>
	public class OptionButtons : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OptionButtons
	{
		/// <summary>
		/// The interop collection that every property and method forwards to; the constructor sets
		/// it once and nothing replaces it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.OptionButtons m_obj;
		/// <summary>
		/// The entry this wrapper added to s_Instances, kept so the finalizer can remove exactly
		/// that entry.
		/// </summary>
		private WeakWrapper<OptionButtons> m_WeakWrapper;
		/// <summary>
		/// Holds the list built by the most recent GetEnumerator call; each call replaces it with a
		/// new list.
		/// </summary>
		private System.Collections.Generic.List<OptionButton> m_Enumerable;
		#region Constructors and Destructors
		/// <summary>
		/// Null input returns null. Otherwise a WeakKey is built from obj and looked up in
		/// s_Instances. On a hit the registered wrapper is returned; on a miss the constructor
		/// builds one and registers it, so a later call with a matching key returns that same
		/// instance while it stays registered.
		/// </summary>
		public static OptionButtons Create(Microsoft.Office.Interop.Excel.OptionButtons obj)
		{
			OptionButtons wrapper = null;
			if (obj != null)
			{
				WeakKey tempKey = new WeakKey(obj);
				wrapper = s_Instances.Find(tempKey);
				if (wrapper == null)
				{
					wrapper = new OptionButtons(obj, tempKey);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// A raw interop OptionButtons goes to the typed overload. Anything else goes through the
		/// as cast, so an existing OptionButtons wrapper comes back unchanged, and null or any
		/// other type yields null.
		/// </summary>
		public static OptionButtons Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OptionButtons))
			{
				return obj as OptionButtons;
			}
			else
			{
				return Create(obj as Microsoft.Office.Interop.Excel.OptionButtons);
			}
		}

		/// <summary>
		/// Private so that instances come only from Create, which passes the key it has just looked
		/// up without finding a wrapper.
		/// </summary>
		private OptionButtons(Microsoft.Office.Interop.Excel.OptionButtons obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<OptionButtons>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper and drops its registry entry; a
		/// later Create for the same interop object then builds a fresh wrapper.
		/// </summary>
		~OptionButtons()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		/// <summary>
		/// Returns the underlying interop object.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
		#endregion

		#region OptionButtons Members
		public object Accelerator
		{
			get
			{
				return m_obj.Accelerator;
			}
			set
			{
				m_obj.Accelerator = value;
			}
		}
		/// <summary>
		/// The four position and size values reach the interop Add unchanged, and the new button is
		/// wrapped through OptionButton.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.OptionButton Add(double Left, double Top, double Width, double Height)
		{
			return OptionButton.Create(m_obj.Add(Left, Top, Width, Height));
		}
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
		public string Caption
		{
			get
			{
				return m_obj.Caption;
			}
			set
			{
				m_obj.Caption = value;
			}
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
			// The enum casts convert by numeric value only, so each framework enum member must
			// carry the same number as its interop counterpart.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}
		public object Cut()
		{
			return m_obj.Cut();
		}
		public object Delete()
		{
			return m_obj.Delete();
		}
		public bool Display3DShading
		{
			get
			{
				return m_obj.Display3DShading;
			}
			set
			{
				m_obj.Display3DShading = value;
			}
		}
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
		public bool Enabled
		{
			get
			{
				return m_obj.Enabled;
			}
			set
			{
				m_obj.Enabled = value;
			}
		}
		/// <summary>
		/// Builds a fresh snapshot on each call. Each interop button is wrapped through
		/// OptionButton.Create, which reuses registered wrappers, and is stored in a new list. The
		/// returned enumerator walks that list, so buttons added or removed afterwards are not seen
		/// by it, and an empty collection yields an empty enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<OptionButton>();
			foreach (Microsoft.Office.Interop.Excel.OptionButton i in m_obj)
			{
				m_Enumerable.Add(OptionButton.Create(i));
			}
			return m_Enumerable.GetEnumerator();
		}
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			return GroupObject.Create(m_obj.Group());
		}
		public Prirevia.Office.Framework.Excel.GroupBox GroupBox
		{
			get
			{
				return Prirevia.Office.Excel.GroupBox.Create(m_obj.GroupBox);
			}
		}
		public double Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				m_obj.Height = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}
		/// <summary>
		/// The item is returned exactly as the interop call gives it, without the wrapping that Add
		/// applies.
		/// </summary>
		public object Item(object Index)
		{
			return m_obj.Item(Index);
		}
		public double Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				m_obj.Left = value;
			}
		}
		public string LinkedCell
		{
			get
			{
				return m_obj.LinkedCell;
			}
			set
			{
				m_obj.LinkedCell = value;
			}
		}
		public bool Locked
		{
			get
			{
				return m_obj.Locked;
			}
			set
			{
				m_obj.Locked = value;
			}
		}
		public bool LockedText
		{
			get
			{
				return m_obj.LockedText;
			}
			set
			{
				m_obj.LockedText = value;
			}
		}
		public string OnAction
		{
			get
			{
				return m_obj.OnAction;
			}
			set
			{
				m_obj.OnAction = value;
			}
		}
		public object PhoneticAccelerator
		{
			get
			{
				return m_obj.PhoneticAccelerator;
			}
			set
			{
				m_obj.PhoneticAccelerator = value;
			}
		}
		public object Placement
		{
			get
			{
				return m_obj.Placement;
			}
			set
			{
				m_obj.Placement = value;
			}
		}
		public bool PrintObject
		{
			get
			{
				return m_obj.PrintObject;
			}
			set
			{
				m_obj.PrintObject = value;
			}
		}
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
			get
			{
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}
		public string Text
		{
			get
			{
				return m_obj.Text;
			}
			set
			{
				m_obj.Text = value;
			}
		}
		public double Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				m_obj.Top = value;
			}
		}
		public object Value
		{
			get
			{
				return m_obj.Value;
			}
			set
			{
				m_obj.Value = value;
			}
		}
		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				m_obj.Visible = value;
			}
		}
		public double Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				m_obj.Width = value;
			}
		}
		public int ZOrder
		{
			get
			{
				return m_obj.ZOrder;
			}
		}
		public int _Default
		{
			get
			{
				return m_obj._Default;
			}
			set
			{
				m_obj._Default = value;
			}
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
		/// <summary>
		/// Start and Length are passed through untouched, and the result is wrapped via
		/// Characters.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Characters.Create(m_obj.get_Characters(Start, Length));
		}
		#endregion

		/// <summary>
		/// The registry that Create searches and that the constructor and finalizer update, shared
		/// by all OptionButtons wrappers. Although it is declared last, its static initializer runs
		/// before Create first reads it.
		/// </summary>
		private static WrapperDictionary<OptionButtons> s_Instances = new WrapperDictionary<OptionButtons>();
	}
	#endregion
}
