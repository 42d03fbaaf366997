/*
 * Wraps a single Word email signature entry behind Framework.Word.EmailSignatureEntry. Create
 * reuses a wrapper registered under the COM object's key or builds and registers one, and the
 * finalizer unregisters it. Every member forwards directly to the COM entry, with Application
 * wrapped and Parent returned raw.
 */
using Msword= Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents an EmailSignatureEntry object. Each EmailSignatureEntry object represents one signature.
	/// </summary>
	public class EmailSignatureEntry  : Framework.IWrapperObject, Framework.Word.EmailSignatureEntry
	{
        private static Wrappers.WrapperDictionary<EmailSignatureEntry> s_Instances = new Wrappers.WrapperDictionary<EmailSignatureEntry>();
		private Msword.EmailSignatureEntry m_obj;

        private Wrappers.WeakWrapper<EmailSignatureEntry> m_WeakWrapper;

		#region Factory methods

        public static EmailSignatureEntry Create(Msword.EmailSignatureEntry obj)
        {
            EmailSignatureEntry ret = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new EmailSignatureEntry(obj, key);
                }
            }

            return ret;
        }
        /// <summary>
        /// Interop entries go through the cached path. An existing EmailSignatureEntry is returned
        /// as it is, and any other object, or null, gives null.
        /// </summary>
        public static EmailSignatureEntry Create(object obj)
        {
            return (obj is Msword.EmailSignatureEntry) ? Create(obj as Msword.EmailSignatureEntry) : obj as EmailSignatureEntry;
        }

        private EmailSignatureEntry(Msword.EmailSignatureEntry obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<EmailSignatureEntry>(key, this);

            // Registration happens last, after m_obj and m_WeakWrapper are set, so a registered
            // wrapper always has both fields filled.
            s_Instances.Add(m_WeakWrapper);
        }

        ~EmailSignatureEntry()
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

		#region EmailSignatureEntry Members

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// Deletes the entry in Word only. This wrapper stays registered and keeps its COM
		/// reference until it is finalized.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public int Index
		{
			get { return m_obj.Index; }
		}

		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		#endregion
	}
}
