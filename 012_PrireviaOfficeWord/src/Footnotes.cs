/*
 * Wraps a Word interop footnote collection behind CogWord.Footnotes and wraps what it hands out.
 * The indexer, Add and enumeration return Footnote wrappers from Footnote.Create, and the
 * separator and continuation properties return Range wrappers. Instances come from the
 * registry-backed Create overloads. Collection-wide settings and the reset, convert and swap
 * operations forward directly to COM.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using System.Collections;
using System.Collections.Generic;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class Footnotes : Cog.IWrapperObject, CogWord.Footnotes
	{
		private static WrapperDictionary<Footnotes> s_Instances = new WrapperDictionary<Footnotes>();
		public static Footnotes Create(COMWord.Footnotes obj)
		{
			Footnotes wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new Footnotes(obj, key);
				}
			}
			return wrapper;
		}

		public static Footnotes Create(object obj)
		{
			if (!(obj is COMWord.Footnotes))
			{
				return obj as Footnotes;
			}
			else
			{
				return Create(obj as COMWord.Footnotes);
			}
		}

		private COMWord.Footnotes m_obj;
		private WeakWrapper<Footnotes> m_WeakWrapper;
		
		private Footnotes(COMWord.Footnotes obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Footnotes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Footnotes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		/// <summary>
		/// Range is unwrapped with an as-cast, so a wrapper not holding an interop Range passes
		/// null to COM, and a null Range throws NullReferenceException before COM is called.
		/// Reference and Text are forwarded by ref unchanged. The new COM footnote is wrapped and
		/// registered by Footnote.Create.
		/// </summary>
		public CogWord.Footnote Add(CogWord.Range Range, ref object Reference, ref object Text)
		{
			return Prirevia.Office.Word.Footnote.Create(m_obj.Add(Range.UnderlyingCOMObject as COMWord.Range, ref Reference, ref Text));
		}

		public CogWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public CogWord.Range ContinuationNotice
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.ContinuationNotice);
			}
		}

		public CogWord.Range ContinuationSeparator
		{
			get
			{
				return Range.Create(m_obj.ContinuationSeparator);
			}
		}

		public void Convert()
		{
			m_obj.Convert();
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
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
		/// Holds the list built by the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private List<Footnote> m_Enumerable;
		/// <summary>
		/// Builds a snapshot by wrapping every COM footnote up front, so enumeration walks wrappers
		/// fixed at the time of the call and does not pick up footnotes added or deleted while it
		/// runs. Each call makes one full pass over the COM collection before the first item is
		/// returned.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Footnote>();
			foreach (COMWord.Footnote foo in m_obj)
			{
				m_Enumerable.Add(Footnote.Create(foo));
			}
			return m_Enumerable.GetEnumerator();
		}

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

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public void ResetContinuationNotice()
		{
			m_obj.ResetContinuationNotice();
		}

		public void ResetContinuationSeparator()
		{
			m_obj.ResetContinuationSeparator();
		}

		public void ResetSeparator()
		{
			m_obj.ResetSeparator();
		}

		public CogWord.Range Separator
		{
			get
			{
				return Range.Create(m_obj.Separator);
			}
		}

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

		public void SwapWithEndnotes()
		{
			m_obj.SwapWithEndnotes();
		}

		/// <summary>
		/// The index goes to the COM indexer unchanged, which decides its base and range; the
		/// result is wrapped through Footnote.Create.
		/// </summary>
		public CogWord.Footnote this[int Index]
		{
			get
			{
				return Prirevia.Office.Word.Footnote.Create(m_obj[Index]);
			}
		}
	}
}
