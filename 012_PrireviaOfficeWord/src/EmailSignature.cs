/*
 * Wraps a Word interop EmailSignature behind the Framework.Word.EmailSignature interface. Wrappers
 * are obtained only through the static Create methods, which check a static registry keyed by the
 * COM object and construct and register a new wrapper on a miss; the finalizer unregisters it.
 * Members forward to the held COM object, wrapping Application and the entry collection but
 * returning Parent and the signature strings unchanged.
 */
using Msword= Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents an instance of a signature that is defined in Microsoft Outlook or Microsoft Word.
	/// </summary>
	public class EmailSignature  : Framework.IWrapperObject, Framework.Word.EmailSignature
	{
        /// <summary>
        /// Shared by every EmailSignature wrapper; Create reads it, and only the constructor and
        /// finalizer change it.
        /// </summary>
        private static Wrappers.WrapperDictionary<EmailSignature> s_Instances = new Wrappers.WrapperDictionary<EmailSignature>();
		private Msword.EmailSignature m_obj;

        private Wrappers.WeakWrapper<EmailSignature> m_WeakWrapper;

		#region Factory methods

        public static EmailSignature Create(Msword.EmailSignature obj)
        {
            EmailSignature ret = null;

            // A null COM object yields null, and nothing is registered for it.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new EmailSignature(obj, key);
                }
            }

            return ret;
        }
        public static EmailSignature Create(object obj)
        {
            // An existing EmailSignature wrapper comes back unchanged; any other object, including
            // null, yields null through the as cast.
            return (obj is Msword.EmailSignature) ? Create(obj as Msword.EmailSignature) : obj as EmailSignature;
        }

        private EmailSignature(Msword.EmailSignature obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            // The wrapper is kept in a field so that the finalizer can remove exactly the entry
            // added here.
            m_WeakWrapper = new Wrappers.WeakWrapper<EmailSignature>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        ~EmailSignature()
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

		#region EmailSignature Members

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public Framework.Word.EmailSignatureEntries EmailSignatureEntries
		{
			get { return Word.EmailSignatureEntries.Create(m_obj.EmailSignatureEntries); }
		}

		public string NewMessageSignature
		{
			get { return m_obj.NewMessageSignature; }
			set { m_obj.NewMessageSignature = value; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public string ReplyMessageSignature
		{
			get { return m_obj.ReplyMessageSignature; }
			set { m_obj.ReplyMessageSignature = value; }
		}

		#endregion
	}
}
