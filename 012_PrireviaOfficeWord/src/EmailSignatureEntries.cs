/*
 * Wraps Word's EmailSignatureEntries collection. The static Create methods reuse a wrapper already
 * registered under the COM object's key, or construct and register a new one, and the finalizer
 * unregisters it. Entries reached through Add, get_Item or enumeration go through
 * EmailSignatureEntry.Create, so repeated access reuses any entry wrapper that is already
 * registered.
 */
using Msword = Microsoft.Office.Interop.Word;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents the EmailSignatureEntry objects for an EmailSignature object.
	/// </summary>
	public class EmailSignatureEntries  : Framework.IWrapperObject, IEnumerable, Framework.Word.EmailSignatureEntries
	{
        private static Wrappers.WrapperDictionary<EmailSignatureEntries> s_Instances = new Wrappers.WrapperDictionary<EmailSignatureEntries>();
		private Msword.EmailSignatureEntries m_obj;

        private Wrappers.WeakWrapper<EmailSignatureEntries> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, while
        /// enumerators already handed out keep their own list.
        /// </summary>
        private List<EmailSignatureEntry> m_Enumerable;

		#region Factory methods

        public static EmailSignatureEntries Create(Msword.EmailSignatureEntries obj)
        {
            EmailSignatureEntries ret = null;

            if (obj != null)
            {
                // Find and the new wrapper use this same key, so the lookup and the registration
                // agree.
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new EmailSignatureEntries(obj, key);
                }
            }

            return ret;
        }
        public static EmailSignatureEntries Create(object obj)
        {
            return (obj is Msword.EmailSignatureEntries) ? Create(obj as Msword.EmailSignatureEntries) : obj as EmailSignatureEntries;
        }

        private EmailSignatureEntries(Msword.EmailSignatureEntries obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<EmailSignatureEntries>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        ~EmailSignatureEntries()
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

		#region EmailSignatureEntries Members

		/// <summary>
		/// Range must be non-null. Its UnderlyingCOMObject is cast with as, so a Range holding
		/// anything other than an interop Range reaches Word as null.
		/// </summary>
		public Framework.Word.EmailSignatureEntry Add(string Name, Framework.Word.Range Range)
		{
			return Word.EmailSignatureEntry.Create(m_obj.Add(Name, Range.UnderlyingCOMObject as Msword.Range));
		}

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Count
		{
			get { return m_obj.Count; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// Index is passed by reference because the interop Item method takes ref object. The
		/// returned entry is wrapped the same way as in Add.
		/// </summary>
		public Prirevia.Office.Framework.Word.EmailSignatureEntry get_Item(ref object Index)
		{
			return EmailSignatureEntry.Create(m_obj.Item(ref Index));
		}

		public IEnumerator GetEnumerator()
		{
            // Every COM entry is wrapped before the enumerator is returned, so iteration is a
            // snapshot taken at this call. Entries added or deleted afterwards are not seen, and
            // an empty collection gives an empty enumeration.
            m_Enumerable = new List<EmailSignatureEntry>();

            foreach (Msword.EmailSignatureEntry entry in m_obj)
            {
                m_Enumerable.Add(EmailSignatureEntry.Create(entry));
            }

			return m_Enumerable.GetEnumerator();
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}
		#endregion
	}
}
