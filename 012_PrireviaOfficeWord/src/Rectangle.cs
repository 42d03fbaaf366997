using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Specifies a rectangular area on the document page.
	/// </summary>
	public class Rectangle: IWrapperObject, Prirevia.Office.Framework.Word.Rectangle
	{
		/// <summary>
		/// Strong reference to the COM rectangle for the wrapper's lifetime.
		/// </summary>
		private Microsoft.Office.Interop.Word.Rectangle m_obj = null;
		private WeakWrapper<Rectangle> m_WeakWrapper = null;

		/// <summary>
		/// Null in gives null out. Otherwise the wrapper registered for this COM object is reused,
		/// or a new one is made and registered, so each rectangle object has at most one live
		/// wrapper.
		/// </summary>
		public static Rectangle Create(Microsoft.Office.Interop.Word.Rectangle obj)
		{
			Rectangle ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Rectangle(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Only interop rectangles are wrapped; an existing wrapper is returned as is, and any
		/// other input gives null.
		/// </summary>
		public static Rectangle Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Rectangle) ? Create((Microsoft.Office.Interop.Word.Rectangle)obj) : obj as Rectangle;
		}

		private Rectangle(Microsoft.Office.Interop.Word.Rectangle obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Rectangle>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer removes this wrapper's entry from the shared dictionary.
		/// </summary>
		~Rectangle()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region Properties

		/// <summary>
		/// Returns the underlying COM object that the Prirevia.Office wrapper is exposing.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region Wrapped Items

		/// <summary>
		/// Returns a <see cref="fw.Application">Application</see> object that represents the Microsoft Word application.
		/// </summary>
		public fw.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which the specified object was created.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns the height of the rectangle (the drawing canvas), in points.
		/// </summary>
		public int Height
		{
			get
			{
				return m_obj.Height;
			}
		}

		/// <summary>
		/// Returns the distance, in points, from the left side of the rectangle (the drawing canvas) to the left side of the document window.
		/// </summary>
		public int Left
		{
			get
			{
				return m_obj.Left;
			}
		}

		/// <summary>
		/// Returns a <see cref="fw.Lines">Lines</see> object that refers to all the lines in the rectangle.
		/// </summary>
		public fw.Lines Lines
		{
			get
			{
				// Each read asks Word for the lines; the result is wrapped through the line
				// collection's cache.
				return Word.Lines.Create(m_obj.Lines);
			}
		}

		/// <summary>
		/// Returns the <see cref="fw.Shape">Shape</see> or (<see cref="fw.InlineShape">InlineShape</see>) object that contains the rectangle (the <see cref="fw.Shape">Shape</see> object it returns in turn contains a nested drawing canvas).
		/// </summary>
		public object Parent
		{
			get
			{
				// Returned unwrapped as a raw COM object, unlike Range and Lines, so callers must
				// wrap it themselves if they need the framework type.
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns a <see cref="fw.Range">Range</see> object that refers to the contents of the rectangle.
		/// </summary>
		public fw.Range Range
		{
			get
			{
				// Wrapped through the range cache; a null range from Word gives null.
				return Word.Range.Create(m_obj.Range);
			}
		}

		/// <summary>
		/// Returns Microsoft Word's interpretation of the rectangle's function in life based on the layout of the object within the text: a page border, a frame, or a drawing canvas. See the <see cref="fw.WdRectangleType">WdRectangleType</see> enumeration for valid return values.
		/// </summary>
		public fw.WdRectangleType RectangleType
		{
			get
			{
				// The enum value is returned directly, without conversion.
				return (fw.WdRectangleType)m_obj.RectangleType;
			}
		}

		/// <summary>
		/// Returns the distance, in points, from the top of the rectangle (the drawing canvas) to the top of the document window.
		/// </summary>
		public int Top
		{
			get
			{
				return m_obj.Top;
			}
		}

		/// <summary>
		/// Returns the width of the rectangle (the drawing canvas), in points.
		/// </summary>
		public int Width
		{
			get
			{
				return m_obj.Width;
			}
		}
		#endregion

		/// <summary>
		/// Registry of live rectangle wrappers shared by all instances.
		/// </summary>
		private static WrapperDictionary<Rectangle> s_Instances = new WrapperDictionary<Rectangle>();
	}
}
