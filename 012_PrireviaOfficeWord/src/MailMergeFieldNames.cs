/*
 * Wraps Word's MailMergeFieldNames collection, giving count, indexed access and enumeration that
 * hand out MailMergeFieldName wrappers rather than interop objects. Wrapper instances are shared
 * per COM object through the static s_Instances table, registered by the constructor and removed
 * by the finalizer. GetEnumerator copies the current COM collection into a list and enumerates
 * that copy.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeFieldNames object.
	///	</summary>
	public class MailMergeFieldNames : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeFieldNames
	{
		private Microsoft.Office.Interop.Word.MailMergeFieldNames m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeFieldNames> m_WeakWrapper = null;
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeFieldNames> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeFieldNames>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeFieldNames Create(Microsoft.Office.Interop.Word.MailMergeFieldNames obj)
        {
            MailMergeFieldNames wrapper = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailMergeFieldNames(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeFieldNames Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeFieldNames))
            {
                return obj as MailMergeFieldNames;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeFieldNames);
            }
        }

        private MailMergeFieldNames(Microsoft.Office.Interop.Word.MailMergeFieldNames obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeFieldNames>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailMergeFieldNames()
        {
            // Removes the entry added by the constructor when this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        /// <summary>
        /// Returns the application for the underlying COM object
        /// </summary>
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
        }

        public Int32 Count
        {
            get
            {
                // Read live from Word, so it can differ from a snapshot taken earlier by
                // GetEnumerator.
                Int32 param_Int32 = m_obj.Count;
                return param_Int32;
            }
        }

        public Int32 Creator
        {
            get
            {
                Int32 param_Int32 = m_obj.Creator;
                return param_Int32;
            }
        }

        /// <summary>
        /// Last snapshot built by GetEnumerator, replaced on each call. While held, it keeps its
        /// MailMergeFieldName wrappers strongly referenced, so they stay registered.
        /// </summary>
        private List<Word.MailMergeFieldName> m_Enumerable;
		public Prirevia.Office.Framework.Word.MailMergeFieldName get_Item(ref object Index)
		{
			// Index is passed by reference to the COM Item call. The result goes through
			// MailMergeFieldName.Create, so an already-wrapped name comes back as the same
			// wrapper.
			return MailMergeFieldName.Create(m_obj.Item(ref Index));
		}

        ///	<summary>
		/// Get IEnumerator to iterate over the collection.
		///	</summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A new list is built on each call. The enumerator it returns reflects the collection
			// as it was now and does not follow later changes in Word.
			m_Enumerable = new List<Word.MailMergeFieldName>();
			// Each COM element is cast to the interop type and wrapped, reusing any registered
			// wrapper.
			foreach(Microsoft.Office.Interop.Word.MailMergeFieldName item in m_obj)
				m_Enumerable.Add(Word.MailMergeFieldName.Create(item));
			// The list enumerator makes no COM calls while iterating.
			return m_Enumerable.GetEnumerator();
		}

        public object Parent
        {
            get
            {
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

    }
}
