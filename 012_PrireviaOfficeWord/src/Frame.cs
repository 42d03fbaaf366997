/*
 * Wraps a Word interop frame behind CogWord.Frame, obtained through the registry-backed Create
 * overloads. Its size, position, wrapping and anchoring values forward to COM unchanged. Related
 * objects are wrapped through their types' Create methods, and the clipboard, delete and select
 * operations act on the COM frame.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class Frame : Cog.IWrapperObject, CogWord.Frame
	{
		private static WrapperDictionary<Frame> s_Instances = new WrapperDictionary<Frame>();
		/// <summary>
		/// Null gives null. Otherwise the registry is searched, and a new wrapper, which registers
		/// itself in its constructor, is made only when Find misses.
		/// </summary>
		public static Frame Create(COMWord.Frame obj)
		{
			Frame wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new Frame(obj, key);
				}
			}
			return wrapper;
		}

		public static Frame Create(object obj)
		{
			if (!(obj is COMWord.Frame))
			{
				return obj as Frame;
			}
			else
			{
				return Create(obj as COMWord.Frame);
			}
		}

		/// <summary>
		/// The only COM object the members forward to; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		private COMWord.Frame m_obj;
		private WeakWrapper<Frame> m_WeakWrapper;

		private Frame(COMWord.Frame obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Frame>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Drops this wrapper's registry entry when the collector reclaims it.
		/// </summary>
		~Frame()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		public CogWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public CogWord.Borders Borders
		{
			get
			{
				return Prirevia.Office.Word.Borders.Create(m_obj.Borders);
			}
			set
			{
				// A null value throws NullReferenceException, and a wrapper not holding an interop
				// Borders throws InvalidCastException at the cast.
				m_obj.Borders = (COMWord.Borders)value.UnderlyingCOMObject;
			}
		}

		public void Copy()
		{
			m_obj.Copy();
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public void Cut()
		{
			m_obj.Cut();
		}

		/// <summary>
		/// Deletes the frame in Word only; this wrapper stays registered until it is collected.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public float Height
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
		/// HeightRule and WidthRule are cast by numeric value between the framework and interop
		/// enums, unchecked.
		/// </summary>
		public CogWord.WdFrameSizeRule HeightRule
		{
			get
			{
				return (CogWord.WdFrameSizeRule)m_obj.HeightRule;
			}
			set
			{
				m_obj.HeightRule = (COMWord.WdFrameSizeRule)value;
			}
		}

		/// <summary>
		/// Distances and positions are floats passed to COM unchanged; this wrapper does no unit
		/// conversion or range check.
		/// </summary>
		public float HorizontalDistanceFromText
		{
			get
			{
				return m_obj.HorizontalDistanceFromText;
			}
			set
			{
				m_obj.HorizontalDistanceFromText = value;
			}
		}

		public float HorizontalPosition
		{
			get
			{
				return m_obj.HorizontalPosition;
			}
			set
			{
				m_obj.HorizontalPosition = value;
			}
		}

		public bool LockAnchor
		{
			get
			{
				return m_obj.LockAnchor;
			}
			set
			{
				m_obj.LockAnchor = value;
			}
		}

		public object Parent
		{
			get
			{
				// Returned unwrapped as the raw COM parent.
				return m_obj.Parent;
			}
		}

		public CogWord.Range Range
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public CogWord.WdRelativeHorizontalPosition RelativeHorizontalPosition
		{
			get
			{
				return (CogWord.WdRelativeHorizontalPosition)m_obj.RelativeHorizontalPosition;
			}
			set
			{
				m_obj.RelativeHorizontalPosition = (COMWord.WdRelativeHorizontalPosition)value;
			}
		}

		public CogWord.WdRelativeVerticalPosition RelativeVerticalPosition
		{
			get
			{
				return (CogWord.WdRelativeVerticalPosition)m_obj.RelativeVerticalPosition;
			}
			set
			{
				m_obj.RelativeVerticalPosition = (COMWord.WdRelativeVerticalPosition)value;
			}
		}

		public void Select()
		{
			m_obj.Select();
		}

		public CogWord.Shading Shading
		{
			get
			{
				// Read-only here and wrapped on each read; shading changes go through the returned
				// object.
				return Prirevia.Office.Word.Shading.Create(m_obj.Shading);
			}
		}

		public bool TextWrap
		{
			get
			{
				return m_obj.TextWrap;
			}
			set
			{
				m_obj.TextWrap = value;
			}
		}

		public float VerticalDistanceFromText
		{
			get
			{
				return m_obj.VerticalDistanceFromText;
			}
			set
			{
				m_obj.VerticalDistanceFromText = value;
			}
		}

		public float VerticalPosition
		{
			get
			{
				return m_obj.VerticalPosition;
			}
			set
			{
				m_obj.VerticalPosition = value;
			}
		}

		public float Width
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

		public CogWord.WdFrameSizeRule WidthRule
		{
			get
			{
				return (CogWord.WdFrameSizeRule)m_obj.WidthRule;
			}
			set
			{
				m_obj.WidthRule = (COMWord.WdFrameSizeRule)value;
			}
		}
	}
}
