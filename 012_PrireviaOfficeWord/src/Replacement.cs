using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Provides find-and-replace options during Find or Replace operations. Not available for the <see cref="fw.Range">Range</see> object.
	/// </summary>
	public class Replacement: IWrapperObject, Prirevia.Office.Framework.Word.Replacement
	{
		/// <summary>
		/// Strong reference to the COM replacement object.
		/// </summary>
		private Microsoft.Office.Interop.Word.Replacement m_obj = null;
		private WeakWrapper<Replacement> m_WeakWrapper = null;

		/// <summary>
		/// Null gives null. Otherwise the wrapper already registered for this COM object is
		/// returned, or a new one is created and registered.
		/// </summary>
		public static Replacement Create(Microsoft.Office.Interop.Word.Replacement obj)
		{
			Replacement ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Replacement(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Raw interop objects are wrapped, wrappers pass through, and any other input gives null.
		/// </summary>
		public static Replacement Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Replacement) ? Create((Microsoft.Office.Interop.Word.Replacement)obj) : obj as Replacement;
		}

		private Replacement(Microsoft.Office.Interop.Word.Replacement obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Replacement>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer removes this wrapper from the shared dictionary.
		/// </summary>
		~Replacement()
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
		/// Clears the formatting specified for replacement.
		/// </summary>
		public void ClearFormatting()
		{
			m_obj.ClearFormatting();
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
		/// Returns a <see cref="fw.Font">Font</see> object that contains font attributes (such as font name, font size, color, and so on) for the specified object. Read/write.
		/// </summary>
		public fw.Font Font
		{
			get
			{
				return Word.Font.Create(m_obj.Font);
			}
			set
			{
				// The value must be a wrapper whose underlying COM object is a Word font. A null
				// value throws NullReferenceException, and a value that wraps a different COM type
				// throws InvalidCastException.
				m_obj.Font = (Microsoft.Office.Interop.Word.Font)value.UnderlyingCOMObject;
			}
		}

		/// <summary>
		/// Returns a <see cref="fw.Frame">Frame</see> object that represents the frame formatting for the replacement.
		/// </summary>
		public fw.Frame Frame
		{
			get
			{
				// Read-only; the frame is wrapped through its own cache on every read.
				return Word.Frame.Create(m_obj.Frame);
			}
		}

		/// <summary>
		/// Returns or sets a highlight color for the found text. Read/write.
		/// </summary>
		public int Highlight
		{
			get
			{
				return m_obj.Highlight;
			}
			set
			{
				// Passed through as a raw int with no validation here.
				m_obj.Highlight = value;
			}
		}

		/// <summary>
		/// Returns or sets the language identifier for the found text. Read/write.
		/// </summary>
		public fw.WdLanguageID LanguageID
		{
			get
			{
				return (fw.WdLanguageID)m_obj.LanguageID;
			}
			set
			{
				m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		/// <summary>
		/// Returns or sets an Asian language identifier for the specified object. Read/write.
		/// </summary>
		public fw.WdLanguageID LanguageIDFarEast
		{
			get
			{
				return (fw.WdLanguageID)m_obj.LanguageIDFarEast;
			}
			set
			{
				m_obj.LanguageIDFarEast = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		/// <summary>
		/// Returns or sets a value that indicates whether spelling and grammar are checked during the search or when the search finds a match. Not used when replacement text is specified. Read/write.
		/// </summary>
		public int NoProofing
		{
			get
			{
				return m_obj.NoProofing;
			}
			set
			{
				// An int rather than a bool, as in the interop signature; the value is forwarded
				// unchanged.
				m_obj.NoProofing = value;
			}
		}

		/// <summary>
		/// Returns or sets paragraph formatting for the specified object. Read/write.
		/// </summary>
		public fw.ParagraphFormat ParagraphFormat
		{
			get
			{
				return Word.ParagraphFormat.Create(m_obj.ParagraphFormat);
			}
			set
			{
				// Same rules as the Font setter: null throws NullReferenceException, and a wrapper
				// around any other COM type fails the cast.
				m_obj.ParagraphFormat = (Microsoft.Office.Interop.Word.ParagraphFormat)value.UnderlyingCOMObject;
			}
		}

		/// <summary>
		/// Returns the immediate parent of the specified object in the object model hierarchy.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns or sets the text for the replacement. Replacement text can contain any of the special characters or wildcards available for use in a find string. If this argument is empty, the specified search text is removed. This replaces the Replace With box in the Replace dialog box (Edit menu). Read/write.
		/// </summary>
		public string Text
		{
			get
			{
				return m_obj.Text;
			}
			set
			{
				// A null or empty string is passed through to Word as is.
				m_obj.Text = value;
			}
		}

		/// <summary>
		/// Returns or sets a value indicating the style for replaced text. Can be either a Style object or a wdStyle* constant (except wdStyleTypeParagraphOnly, wdStyleTypeListParagraphOnly, or wdStyleTypeCharacter). The default is a zero-length string. To retrieve a Style object, use the Style property of the <see cref="fw.ParagraphFormat">ParagraphFormat</see> or <see cref="fw.Font">Font</see> object, or get it from the Styles collection. Read/write.
		/// </summary>
		public object get_Style()
		{
			// Exposed as a get/set method pair rather than a property, because the interop style
			// accessor takes its argument by reference.
			return m_obj.get_Style();
		}

		/// <summary>
		/// Returns or sets a value indicating the style for replaced text. Can be either a Style object or a wdStyle* constant (except wdStyleTypeParagraphOnly, wdStyleTypeListParagraphOnly, or wdStyleTypeCharacter). The default is a zero-length string. To retrieve a Style object, use the Style property of the <see cref="fw.ParagraphFormat">ParagraphFormat</see> or <see cref="fw.Font">Font</see> object, or get it from the Styles collection. Read/write.
		/// </summary>
		/// <param name="prop">Returns or sets a value indicating the style for replaced text. Can be either a Style object or a wdStyle* constant (except wdStyleTypeParagraphOnly, wdStyleTypeListParagraphOnly, or wdStyleTypeCharacter). The default is a zero-length string. To retrieve a Style object, use the Style property of the <see cref="fw.ParagraphFormat">ParagraphFormat</see> or <see cref="fw.Font">Font</see> object, or get it from the Styles collection. Read/write.</param>
		public void set_Style(ref object prop)
		{
			// The argument is passed by reference, as the interop signature requires, so Word may
			// write back into the caller's variable.
			m_obj.set_Style(ref prop);
		}

		#endregion

		/// <summary>
		/// Registry of live replacement wrappers shared by all instances.
		/// </summary>
		private static WrapperDictionary<Replacement> s_Instances = new WrapperDictionary<Replacement>();
	}
}
