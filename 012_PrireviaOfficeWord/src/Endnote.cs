/*
 * Wraps one Word endnote behind Framework.Word.Endnote. Static Create methods reuse a wrapper
 * registered under the COM object's key or register a new one, which the finalizer later
 * unregisters. Range and Reference come back as Word.Range wrappers, while Parent is the raw COM
 * object.
 */
using Msword= Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represent an endnote mark and its corresponding text.
	/// </summary>
	public class Endnote  : Framework.IWrapperObject, Framework.Word.Endnote
	{
        private static Wrappers.WrapperDictionary<Endnote> s_Instances = new Wrappers.WrapperDictionary<Endnote>();
		private Msword.Endnote m_obj;

        private Wrappers.WeakWrapper<Endnote> m_WeakWrapper;

		#region Factory methods

        public static Endnote Create(Msword.Endnote obj)
        {
            Endnote ret = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new Endnote(obj, key);
                }
            }

            return ret;
        }
        /// <summary>
        /// Passing an Endnote wrapper returns it unchanged; null or an unrelated object returns
        /// null.
        /// </summary>
        public static Endnote Create(object obj)
        {
            return (obj is Msword.Endnote) ? Create(obj as Msword.Endnote) : obj as Endnote;
        }

        private Endnote(Msword.Endnote obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<Endnote>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes this wrapper, so the registration lasts
        /// until then.
        /// </summary>
        ~Endnote()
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

		#region Endnote Members

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// Deletes the endnote in Word; the wrapper itself stays registered until it is finalized.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public int Index
		{
			get { return m_obj.Index; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public Framework.Word.Range Range
		{
			get { return Word.Range.Create(m_obj.Range); }
		}

		public Framework.Word.Range Reference
		{
			get { return Word.Range.Create(m_obj.Reference); }
		}

		#endregion
	}
}
