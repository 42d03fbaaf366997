/*
 * Wraps a single Excel interop Oval behind the framework Oval interface and forwards each property
 * and method to m_obj. Create builds a key from the interop object, looks it up in s_Instances and
 * reuses any wrapper found; otherwise it constructs one that registers itself, and the finalizer
 * later removes that entry. Members that hand back Excel objects, such as Font, Border, Interior
 * or the corner cells, wrap them through the target type's Create. Members typed object return the
 * interop value untouched.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Excel
{
	#region Oval
	/// <summary>
	/// Represents an oval-shaped AutoShape object.
	/// </summary>
	public class Oval : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Oval
	{
		/// <summary>
		/// The interop shape that every member forwards to; the constructor assigns it once.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Oval m_obj;
		/// <summary>
		/// The entry this wrapper put in s_Instances, kept so the finalizer removes that same
		/// entry.
		/// </summary>
		private WeakWrapper<Oval> m_WeakWrapper;
		#region Constructors and Destructors
		/// <summary>
		/// Null returns null. A hit in s_Instances returns the registered wrapper; a miss builds a
		/// new one, which the constructor registers, so a second call with a matching key returns
		/// that same instance.
		/// </summary>
		public static Oval Create(Microsoft.Office.Interop.Excel.Oval obj)
		{
			Oval wrapper = null;
			if (obj != null)
			{
				WeakKey tempKey = new WeakKey(obj);
				wrapper = s_Instances.Find(tempKey);
				if (wrapper == null)
				{
					wrapper = new Oval(obj, tempKey);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// An interop Oval goes to the typed overload. Otherwise the as cast returns an existing
		/// Oval wrapper unchanged, or null for null or any other type.
		/// </summary>
		public static Oval Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.Oval))
			{
				return obj as Oval;
			}
			else
			{
				return Create(obj as Microsoft.Office.Interop.Excel.Oval);
			}
		}

		/// <summary>
		/// Registering under the key that Create built makes this wrapper findable by later Create
		/// calls.
		/// </summary>
		private Oval(Microsoft.Office.Interop.Excel.Oval obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Oval>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs on finalization and takes the wrapper out of s_Instances, so a later Create for the
		/// same interop object constructs a new wrapper.
		/// </summary>
		~Oval()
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

		#region Oval Members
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
		/// <summary>
		/// BottomRightCell and TopLeftCell both go through Range.Create, so callers receive
		/// framework Range objects rather than interop ranges.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range BottomRightCell
		{
			get
			{
				return Range.Create(m_obj.BottomRightCell);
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
		/// <summary>
		/// Start and Length pass to the interop call untouched, and the returned characters object
		/// is wrapped via Characters.Create.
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
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			// Both enum arguments are cast by numeric value, so each framework member must share
			// its number with the matching interop member.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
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
		/// HorizontalAlignment, VerticalAlignment, Orientation, Placement and AutoScaleFont are
		/// typed object, so values pass both ways with no conversion or check in this wrapper.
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
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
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
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
			set
			{
				m_obj.Name = value;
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
		public Prirevia.Office.Framework.Excel.Range TopLeftCell
		{
			get
			{
				return Range.Create(m_obj.TopLeftCell);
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
		#endregion
		/// <summary>
		/// The registry shared by every Oval wrapper, searched by Create and updated by the
		/// constructor and finalizer; its static initializer runs before Create first reads it.
		/// </summary>
		private static WrapperDictionary<Oval> s_Instances = new WrapperDictionary<Oval>();
	}
	#endregion
}
