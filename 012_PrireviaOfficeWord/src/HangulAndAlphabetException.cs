/*
 * Wraps one Word interop HangulAndAlphabetException entry behind the framework's interface. Create
 * reuses the wrapper registered under a WeakKey for the COM object, or builds and registers one,
 * and the finalizer removes the registration. Delete and the read-only Creator, Index and Name
 * forward directly to the COM object.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class HangulAndAlphabetException : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HangulAndAlphabetException
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null. Because the lookup comes first, an entry reached through both the
        /// collection's Add and its get_Item returns the wrapper already registered under its key,
        /// if any.
        /// </summary>
        public static HangulAndAlphabetException Create(Microsoft.Office.Interop.Word.HangulAndAlphabetException obj)
        {
            HangulAndAlphabetException wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new HangulAndAlphabetException(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// A value that is not the interop entry type is cast to this wrapper type. An existing
        /// wrapper comes back unchanged, and null or other objects give null.
        /// </summary>
        public static HangulAndAlphabetException Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.HangulAndAlphabetException == null)
                return obj as HangulAndAlphabetException;
            return Create(obj as Microsoft.Office.Interop.Word.HangulAndAlphabetException);
        }

        private HangulAndAlphabetException(Microsoft.Office.Interop.Word.HangulAndAlphabetException obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<HangulAndAlphabetException>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~HangulAndAlphabetException()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private Microsoft.Office.Interop.Word.HangulAndAlphabetException m_obj;
        private WeakWrapper<HangulAndAlphabetException> m_WeakWrapper;

        private static WrapperDictionary<HangulAndAlphabetException> s_Instances = new WrapperDictionary<HangulAndAlphabetException>();

#endregion
						

        #region Methods
        /// <summary>
        /// Deletes the entry through Word. This wrapper is not unregistered here; that happens only
        /// in the finalizer.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }
        #endregion

		#region Properties
        public Prirevia.Office.Framework.Word.Application Application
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
        /// Read from Word on each access, so it gives the entry's current index rather than a value
        /// stored when the wrapper was made.
        /// </summary>
        public int Index
        {
            get 
            { 
                return m_obj.Index; 
            }
        }

        public string Name
        {
            get 
            { 
                return m_obj.Name; 
            }
        }

        public object Parent
        {
            get 
            { 
                return m_obj.Parent; 
            }
        }
    #endregion

    }
}
