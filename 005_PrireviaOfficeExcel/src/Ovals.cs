/*
 * Wraps an Excel interop Ovals collection behind the framework's Ovals interface. Each property
 * and method forwards to m_obj, so formatting set here goes through the interop collection object.
 * Create reuses a wrapper already registered in s_Instances under a matching key, or builds one
 * that registers itself, and the finalizer removes that entry. Add, Group and enumeration wrap the
 * interop results through Oval.Create or GroupObject.Create, while Item and members typed object
 * return interop values untouched.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Excel
{
	#region Ovals
	/// <summary>
	/// Represents a collection of Oval objects.
	/// </summary>
	public class Ovals : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Ovals
	{
		/// <summary>
		/// The interop collection that all members forward to, assigned once by the constructor.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Ovals m_obj;
		/// <summary>
		/// The entry this wrapper added to s_Instances, kept so the finalizer can remove that exact
		/// entry.
		/// </summary>
		private WeakWrapper<Ovals> m_WeakWrapper;
		/// <summary>
		/// Holds the snapshot list from the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private System.Collections.Generic.List<Oval> m_Enumerable;
		#region Constructors and Destructors
		/// <summary>
		/// Returns null for null input. Otherwise the key built from obj is searched in
		/// s_Instances, and only a miss reaches the private constructor, which registers the new
		/// wrapper before it is returned.
		/// </summary>
		public static Ovals Create(Microsoft.Office.Interop.Excel.Ovals obj)
		{
			Ovals wrapper = null;
			if (obj != null)
			{
				WeakKey tempKey = new WeakKey(obj);
				wrapper = s_Instances.Find(tempKey);
				if (wrapper == null)
				{
					wrapper = new Ovals(obj, tempKey);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// A raw interop Ovals is passed to the typed overload. Any other value goes through the as
		/// cast, returning an existing Ovals wrapper unchanged, or null for null or an unrelated
		/// type.
		/// </summary>
		public static Ovals Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.Ovals))
			{
				return obj as Ovals;
			}
			else
			{
				return Create(obj as Microsoft.Office.Interop.Excel.Ovals);
			}
		}

		/// <summary>
		/// Private, so Create is the only way in; the key is the one Create built and did not find.
		/// </summary>
		private Ovals(Microsoft.Office.Interop.Excel.Ovals obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Ovals>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper and drops its registry entry, so
		/// a later Create for the same interop object constructs a fresh wrapper.
		/// </summary>
		~Ovals()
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

		#region Ovals Members
		/// <summary>
		/// The position and size values reach the interop Add unchanged, and the new oval is
		/// wrapped via Oval.Create, which registers it.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Oval Add(double Left, double Top, double Width, double Height)
		{
			return Oval.Create(m_obj.Add(Left, Top, Width, Height));
		}
		public bool AddIndent
		{
			get
			{
				return m_obj.AddIndent;
			}
			set
			{
				m_obj.AddIndent = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
		public object AutoScaleFont
		{
			get
			{
				return m_obj.AutoScaleFont;
			}
			set
			{
				m_obj.AutoScaleFont = value;
			}
		}
		public bool AutoSize
		{
			get
			{
				return m_obj.AutoSize;
			}
			set
			{
				m_obj.AutoSize = value;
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
			// The enum casts keep numeric values, so the framework and interop enums must number
			// their members alike.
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
		public Prirevia.Office.Framework.Excel.Font Font
		{
			get
			{
				return Prirevia.Office.Excel.Font.Create(m_obj.Font);
			}
		}
		public string Formula
		{
			get
			{
				return m_obj.Formula;
			}
			set
			{
				m_obj.Formula = value;
			}
		}
		/// <summary>
		/// Each call walks the interop collection, wraps every oval through Oval.Create (reusing
		/// registered wrappers) and stores the results in a new list. The returned enumerator walks
		/// that snapshot, so ovals added or deleted afterwards are not seen, and an empty
		/// collection gives an empty enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<Oval>();
			foreach (Microsoft.Office.Interop.Excel.Oval i in m_obj)
			{
				m_Enumerable.Add(Oval.Create(i));
			}
			return m_Enumerable.GetEnumerator();
		}
		/// <summary>
		/// The grouped result from interop is wrapped through GroupObject.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			return GroupObject.Create(m_obj.Group());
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
		/// <summary>
		/// The object-typed properties here, such as the alignments, Orientation, Placement and
		/// AutoScaleFont, pass values through with no conversion or check in this wrapper.
		/// </summary>
		public object HorizontalAlignment
		{
			get
			{
				return m_obj.HorizontalAlignment;
			}
			set
			{
				m_obj.HorizontalAlignment = value;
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
		/// The item is returned as the raw interop value, not wrapped through Oval.Create.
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
		public object Orientation
		{
			get
			{
				return m_obj.Orientation;
			}
			set
			{
				m_obj.Orientation = value;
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
		public int ReadingOrder
		{
			get
			{
				return m_obj.ReadingOrder;
			}
			set
			{
				m_obj.ReadingOrder = value;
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
		public bool Shadow
		{
			get
			{
				return m_obj.Shadow;
			}
			set
			{
				m_obj.Shadow = value;
			}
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
		public object VerticalAlignment
		{
			get
			{
				return m_obj.VerticalAlignment;
			}
			set
			{
				m_obj.VerticalAlignment = value;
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

		/// <summary>
		/// The registry shared by all Ovals wrappers; its static initializer runs before Create
		/// first reads it, even though it is declared last.
		/// </summary>
		private static WrapperDictionary<Ovals> s_Instances = new WrapperDictionary<Ovals>();
	}
	#endregion
}
