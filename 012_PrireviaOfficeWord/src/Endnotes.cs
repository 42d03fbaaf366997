/*
 * Wraps the Word collection of a document's endnotes behind Framework.Word.Endnotes. Static Create
 * methods reuse a wrapper registered under the COM object's key or build and register one, and the
 * finalizer unregisters it. Endnotes reached through Add, the indexer or enumeration are wrapped
 * with Endnote.Create. Separator ranges come back as Range wrappers, and the numbering settings
 * convert between Framework and interop enums by numeric value.
 */
using Msword = Microsoft.Office.Interop.Word;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents all the Endnote objects in a document.
	/// </summary>
	public class Endnotes  : Framework.IWrapperObject, IEnumerable, Framework.Word.Endnotes
	{
        private static Wrappers.WrapperDictionary<Endnotes> s_Instances = new Wrappers.WrapperDictionary<Endnotes>();
		private Msword.Endnotes m_obj;

        private Wrappers.WeakWrapper<Endnotes> m_WeakWrapper;
        /// <summary>
        /// Snapshot list from the most recent GetEnumerator call, replaced on each call.
        /// </summary>
        private List<Endnote> m_Enumerable;

		#region Factory methods

        public static Endnotes Create(Msword.Endnotes obj)
        {
            Endnotes ret = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new Endnotes(obj, key);
                }
            }

            return ret;
        }
        public static Endnotes Create(object obj)
        {
            return (obj is Msword.Endnotes) ? Create(obj as Msword.Endnotes) : obj as Endnotes;
        }

        private Endnotes(Msword.Endnotes obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<Endnotes>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        ~Endnotes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
		#endregion

		#region IWrapperObject Members

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#endregion

		#region Endnotes Members

		/// <summary>
		/// Range must be non-null and hold an interop Range, because the as cast yields null
		/// otherwise. Reference and Text are passed by reference, exactly as the interop Add method
		/// requires.
		/// </summary>
		public Framework.Word.Endnote Add(Framework.Word.Range Range, ref object Reference, ref object Text)
		{
			return Word.Endnote.Create(m_obj.Add(Range.UnderlyingCOMObject as Msword.Range, ref Reference, ref Text));
		}

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public Framework.Word.Range ContinuationNotice
		{
			get { return Word.Range.Create(m_obj.ContinuationNotice); }
		}

		public Framework.Word.Range ContinuationSeparator
		{
			get { return Word.Range.Create(m_obj.ContinuationSeparator); }
		}

		public void Convert()
		{
			m_obj.Convert();
		}

		public int Count
		{
			get { return m_obj.Count; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public IEnumerator GetEnumerator()
		{
            // Every endnote is wrapped before the enumerator is returned, so the loop sees the
            // collection as it was at this call. Endnotes added or deleted during iteration do not
            // show up.
            m_Enumerable = new List<Endnote>();

            foreach (Msword.Endnote endnote in m_obj)
            {
                m_Enumerable.Add(Endnote.Create(endnote));
            }

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Cast by numeric value in both directions, with no validation; NumberStyle and
		/// NumberingRule below work the same way.
		/// </summary>
		public Framework.Word.WdEndnoteLocation Location
		{
			get { return (Framework.Word.WdEndnoteLocation)m_obj.Location; }
			set { m_obj.Location = (Msword.WdEndnoteLocation)value; }
		}

		public Framework.Word.WdNoteNumberStyle NumberStyle
		{
			get { return (Framework.Word.WdNoteNumberStyle)m_obj.NumberStyle; }
			set { m_obj.NumberStyle = (Msword.WdNoteNumberStyle)value; }
		}

		public Framework.Word.WdNumberingRule NumberingRule
		{
			get { return (Framework.Word.WdNumberingRule)m_obj.NumberingRule; }
			set { m_obj.NumberingRule = (Msword.WdNumberingRule)value; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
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

		/// <summary>
		/// Each read builds a fresh Range wrapper through Word.Range.Create from the current COM
		/// Separator.
		/// </summary>
		public Framework.Word.Range Separator
		{
			get { return Word.Range.Create(m_obj.Separator); }
		}

		public int StartingNumber
		{
			get { return m_obj.StartingNumber; }
			set { m_obj.StartingNumber = value; }
		}

		public void SwapWithFootnotes()
		{
			m_obj.SwapWithFootnotes();
		}

		/// <summary>
		/// Index goes unchanged to the interop indexer, so its base and bounds are Word's. The
		/// result is wrapped like the one from Add.
		/// </summary>
		public Framework.Word.Endnote this[int Index]
		{
			get { return Word.Endnote.Create(m_obj[Index]); }
		}
		#endregion
	}
}
