/*
 * Wraps Word's endnote option settings behind Framework.Word.EndnoteOptions. Static Create methods
 * reuse a wrapper registered under the COM object's key or build and register a new one, and the
 * finalizer unregisters it. Properties forward to the COM object and convert the Framework enums
 * to and from the interop enums by numeric value.
 */
using Msword= Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Contains the options that affect the positions, numbering, and separators used for endnotes in the active document.
	/// </summary>
	public class EndnoteOptions  : Framework.IWrapperObject, Framework.Word.EndnoteOptions
	{
        private static Wrappers.WrapperDictionary<EndnoteOptions> s_Instances = new Wrappers.WrapperDictionary<EndnoteOptions>();
		private Msword.EndnoteOptions m_obj;

        private Wrappers.WeakWrapper<EndnoteOptions> m_WeakWrapper;

		#region Factory methods

        public static EndnoteOptions Create(Msword.EndnoteOptions obj)
        {
            EndnoteOptions ret = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                // On a hit, the wrapper registered earlier for this key is returned, so callers
                // get that wrapper rather than a second one.
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new EndnoteOptions(obj, key);
                }
            }

            return ret;
        }
        public static EndnoteOptions Create(object obj)
        {
            return (obj is Msword.EndnoteOptions) ? Create(obj as Msword.EndnoteOptions) : obj as EndnoteOptions;
        }

        private EndnoteOptions(Msword.EndnoteOptions obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<EndnoteOptions>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        ~EndnoteOptions()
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

		#region EndnoteOptions Members

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// Enum casts map by integer value only. For example, a Framework value numbered 2 becomes
		/// the interop value numbered 2, with no check that the names match or that the value is
		/// defined, so both enums must keep the same numbering. The same applies to NumberStyle and
		/// NumberingRule.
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

		/// <summary>
		/// Passed straight through, so any range limits are enforced by Word and not here.
		/// </summary>
		public int StartingNumber
		{
			get { return m_obj.StartingNumber; }
			set { m_obj.StartingNumber = value; }
		}
		#endregion
	}
}
