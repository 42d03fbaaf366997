/*
 * Wraps a Word interop font object behind the framework's CogWord.Font interface and forwards each
 * property and method to the held COM object. Wrappers come only from the Create overloads. These
 * look the COM object up in a static registry keyed by a WeakKey and construct a wrapper only when
 * the lookup misses. The constructor registers the wrapper and the finalizer unregisters it.
 * Properties that return other Word objects wrap them through those types' Create methods, and
 * enum properties cast between the framework and interop enums.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using System.Collections.Generic;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class Font : Cog.IWrapperObject, CogWord.Font
	{
		/// <summary>
		/// Registry shared by all Font wrappers; only the constructor adds to it and only the
		/// finalizer removes from it.
		/// </summary>
		private static WrapperDictionary<Font> s_Instances = new WrapperDictionary<Font>();
		/// <summary>
		/// Null input yields null. Otherwise the registry is searched first, so a second request
		/// for the same COM font gets the registered wrapper whenever Find matches the key; a new
		/// wrapper is built only on a miss.
		/// </summary>
		public static Font Create(COMWord.Font obj)
		{
			Font wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new Font(obj, key);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// Handles loosely typed values: a COM font goes through the typed overload, an existing
		/// Font wrapper is returned as is, and anything else, null included, yields null.
		/// </summary>
		public static Font Create(object obj)
		{
			if (!(obj is COMWord.Font))
			{
				return obj as Font;
			}
			else
			{
				return Create(obj as COMWord.Font);
			}
		}

		/// <summary>
		/// The only COM object the members forward to; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		private COMWord.Font m_obj;
		/// <summary>
		/// Kept so the finalizer removes exactly the entry the constructor added.
		/// </summary>
		private WeakWrapper<Font> m_WeakWrapper;

		private Font(COMWord.Font obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Font>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector reclaims this wrapper and drops its registry entry.
		/// </summary>
		~Font()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Lets callers get back the COM object, as the setters and Add methods in this code do
		/// with their wrapper arguments.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		public int AllCaps
		{
			get
			{
				return m_obj.AllCaps;
			}
			set
			{
				m_obj.AllCaps = value;
			}
		}

		/// <summary>
		/// Plain enum casts keep the numeric value in both directions; a value without a named
		/// member in the target enum passes through unchecked.
		/// </summary>
		public CogWord.WdAnimation Animation
		{
			get
			{
				return (CogWord.WdAnimation)m_obj.Animation;
			}
			set
			{
				m_obj.Animation = (COMWord.WdAnimation)value;
			}
		}

		public CogWord.Application Application
		{
			get
			{
				// A wrapper is obtained through Application.Create on each read rather than cached
				// here.
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public int Bold
		{
			get
			{
				return m_obj.Bold;
			}
			set
			{
				m_obj.Bold = value;
			}
		}

		public int BoldBi
		{
			get
			{
				return m_obj.BoldBi;
			}
			set
			{
				m_obj.BoldBi = value;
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
				// A null value throws NullReferenceException, and a wrapper that does not hold an
				// interop Borders throws InvalidCastException at the cast.
				m_obj.Borders = (COMWord.Borders)value.UnderlyingCOMObject;
			}
		}

		public CogWord.WdColor Color
		{
			get
			{
				return (CogWord.WdColor)m_obj.Color;
			}
			set
			{
				m_obj.Color = (COMWord.WdColor)value;
			}
		}

		public CogWord.WdColorIndex ColorIndex
		{
			get
			{
				return (CogWord.WdColorIndex)m_obj.ColorIndex;
			}
			set
			{
				m_obj.ColorIndex = (COMWord.WdColorIndex)value;
			}
		}

		public CogWord.WdColorIndex ColorIndexBi
		{
			get
			{
				return (CogWord.WdColorIndex)m_obj.ColorIndexBi;
			}
			set
			{
				m_obj.ColorIndexBi = (COMWord.WdColorIndex)value;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public CogWord.WdColor DiacriticColor
		{
			get
			{
				return (CogWord.WdColor)m_obj.DiacriticColor;
			}
			set
			{
				m_obj.DiacriticColor = (COMWord.WdColor)value;
			}
		}

		public bool DisableCharacterSpaceGrid
		{
			get
			{
				return m_obj.DisableCharacterSpaceGrid;
			}
			set
			{
				m_obj.DisableCharacterSpaceGrid = value;
			}
		}

		public int DoubleStrikeThrough
		{
			get
			{
				return m_obj.DoubleStrikeThrough;
			}
			set
			{
				m_obj.DoubleStrikeThrough = value;
			}
		}

		public CogWord.Font Duplicate
		{
			get
			{
				// Duplicate returns a separate COM font, which is wrapped through the typed Create
				// like any other.
				return Font.Create(m_obj.Duplicate);
			}
		}

		public int Emboss
		{
			get
			{
				return m_obj.Emboss;
			}
			set
			{
				m_obj.Emboss = value;
			}
		}

		public CogWord.WdEmphasisMark EmphasisMark
		{
			get
			{
				return (CogWord.WdEmphasisMark)m_obj.EmphasisMark;
			}
			set
			{
				m_obj.EmphasisMark = (COMWord.WdEmphasisMark)value;
			}
		}

		public int Engrave
		{
			get
			{
				return m_obj.Engrave;
			}
			set
			{
				m_obj.Engrave = value;
			}
		}

		public void Grow()
		{
			m_obj.Grow();
		}

		public int Hidden
		{
			get
			{
				return m_obj.Hidden;
			}
			set
			{
				m_obj.Hidden = value;
			}
		}

		public int Italic
		{
			get
			{
				return m_obj.Italic;
			}
			set
			{
				m_obj.Italic = value;
			}
		}

		public int ItalicBi
		{
			get
			{
				return m_obj.ItalicBi;
			}
			set
			{
				m_obj.ItalicBi = value;
			}
		}

		public float Kerning
		{
			get
			{
				return m_obj.Kerning;
			}
			set
			{
				m_obj.Kerning = value;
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

		public string NameAscii
		{
			get
			{
				return m_obj.NameAscii;
			}
			set
			{
				m_obj.NameAscii = value;
			}
		}

		public string NameBi
		{
			get
			{
				return m_obj.NameBi;
			}
			set
			{
				m_obj.NameBi = value;
			}
		}

		public string NameFarEast
		{
			get
			{
				return m_obj.NameFarEast;
			}
			set
			{
				m_obj.NameFarEast = value;
			}
		}

		public string NameOther
		{
			get
			{
				return m_obj.NameOther;
			}
			set
			{
				m_obj.NameOther = value;
			}
		}

		public int Outline
		{
			get
			{
				return m_obj.Outline;
			}
			set
			{
				m_obj.Outline = value;
			}
		}

		public object Parent
		{
			get
			{
				// Returned as the raw COM object, unlike Application, so callers get an interop
				// type here.
				return m_obj.Parent;
			}
		}

		public int Position
		{
			get
			{
				return m_obj.Position;
			}
			set
			{
				m_obj.Position = value;
			}
		}

		public void Reset()
		{
			m_obj.Reset();
		}

		public int Scaling
		{
			get
			{
				return m_obj.Scaling;
			}
			set
			{
				m_obj.Scaling = value;
			}
		}

		public void SetAsTemplateDefault()
		{
			m_obj.SetAsTemplateDefault();
		}

		public CogWord.Shading Shading
		{
			get
			{
				// There is no setter, so shading is changed through the returned wrapper.
				return Prirevia.Office.Word.Shading.Create(m_obj.Shading);
			}
		}

		public int Shadow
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

		public void Shrink()
		{
			m_obj.Shrink();
		}

		public float Size
		{
			get
			{
				return m_obj.Size;
			}
			set
			{
				m_obj.Size = value;
			}
		}

		public float SizeBi
		{
			get
			{
				return m_obj.SizeBi;
			}
			set
			{
				m_obj.SizeBi = value;
			}
		}

		public int SmallCaps
		{
			get
			{
				return m_obj.SmallCaps;
			}
			set
			{
				m_obj.SmallCaps = value;
			}
		}

		public float Spacing
		{
			get
			{
				return m_obj.Spacing;
			}
			set
			{
				m_obj.Spacing = value;
			}
		}

		public int StrikeThrough
		{
			get
			{
				return m_obj.StrikeThrough;
			}
			set
			{
				m_obj.StrikeThrough = value;
			}
		}

		public int Subscript
		{
			get
			{
				return m_obj.Subscript;
			}
			set
			{
				m_obj.Subscript = value;
			}
		}

		public int Superscript
		{
			get
			{
				return m_obj.Superscript;
			}
			set
			{
				m_obj.Superscript = value;
			}
		}

		public CogWord.WdUnderline Underline
		{
			get
			{
				return (CogWord.WdUnderline)m_obj.Underline;
			}
			set
			{
				m_obj.Underline = (COMWord.WdUnderline)value;
			}
		}

		public CogWord.WdColor UnderlineColor
		{
			get
			{
				return (CogWord.WdColor)m_obj.UnderlineColor;
			}
			set
			{
				m_obj.UnderlineColor = (COMWord.WdColor)value;
			}
		}
	}
}
