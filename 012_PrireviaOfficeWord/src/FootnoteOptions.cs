/*
 * Wraps a Word interop FootnoteOptions object behind CogWord.FootnoteOptions with the
 * registry-backed Create pattern shared across this namespace. Its layout and numbering settings
 * forward to COM, and the enum-typed ones convert by casts.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class FootnoteOptions : Cog.IWrapperObject, CogWord.FootnoteOptions
	{
		private static WrapperDictionary<FootnoteOptions> s_Instances = new WrapperDictionary<FootnoteOptions>();
		/// <summary>
		/// Null gives null. Otherwise an existing registered wrapper is reused when Find matches
		/// the new key, and a new one, which registers itself, is made only on a miss.
		/// </summary>
		public static FootnoteOptions Create(COMWord.FootnoteOptions obj)
		{
			FootnoteOptions wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new FootnoteOptions(obj, key);
				}
			}
			return wrapper;
		}

		public static FootnoteOptions Create(object obj)
		{
			if (!(obj is COMWord.FootnoteOptions))
			{
				return obj as FootnoteOptions;
			}
			else
			{
				return Create(obj as COMWord.FootnoteOptions);
			}
		}

		private COMWord.FootnoteOptions m_obj;
		private WeakWrapper<FootnoteOptions> m_WeakWrapper;

		private FootnoteOptions(COMWord.FootnoteOptions obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<FootnoteOptions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~FootnoteOptions()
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

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// The cast keeps the numeric value, so the framework and interop enums must agree on
		/// values; nothing here checks that the value is a defined member.
		/// </summary>
		public CogWord.WdFootnoteLocation Location
		{
			get
			{
				return (CogWord.WdFootnoteLocation)m_obj.Location;
			}
			set
			{
				m_obj.Location = (COMWord.WdFootnoteLocation)value;
			}
		}

		public CogWord.WdNoteNumberStyle NumberStyle
		{
			get
			{
				return (CogWord.WdNoteNumberStyle)m_obj.NumberStyle;
			}
			set
			{
				m_obj.NumberStyle = (COMWord.WdNoteNumberStyle)value;
			}
		}

		public CogWord.WdNumberingRule NumberingRule
		{
			get
			{
				return (CogWord.WdNumberingRule)m_obj.NumberingRule;
			}
			set
			{
				m_obj.NumberingRule = (COMWord.WdNumberingRule)value;
			}
		}

		/// <summary>
		/// Returned unwrapped as the raw COM parent object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Passed to COM unchanged, with no range check in this wrapper.
		/// </summary>
		public int StartingNumber
		{
			get
			{
				return m_obj.StartingNumber;
			}
			set
			{
				m_obj.StartingNumber = value;
			}
		}
	}
}
