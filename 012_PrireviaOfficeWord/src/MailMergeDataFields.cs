/*
 * Wraps Word's MailMergeDataFields collection, giving count, indexed access and enumeration that
 * hand out MailMergeDataField wrappers instead of interop objects. Instances are shared per COM
 * object through the static s_Instances table: Create reuses a registered wrapper, the constructor
 * registers and the finalizer unregisters. GetEnumerator walks the live COM collection once and
 * returns an enumerator over that snapshot.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeDataFields object.
	///	</summary>
	public class MailMergeDataFields : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeDataFields
	{
		private Microsoft.Office.Interop.Word.MailMergeDataFields m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataFields> m_WeakWrapper = null;
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataFields> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataFields>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeDataFields Create(Microsoft.Office.Interop.Word.MailMergeDataFields obj)
        {
            MailMergeDataFields wrapper = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailMergeDataFields(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeDataFields Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeDataFields))
            {
                return obj as MailMergeDataFields;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeDataFields);
            }
        }

        private MailMergeDataFields(Microsoft.Office.Interop.Word.MailMergeDataFields obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataFields>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailMergeDataFields()
        {
            // Unregisters the entry the constructor added, once the garbage collector finalizes
            // this wrapper.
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
                // Taken from Word at the time of the call, so it can differ from the length of a
                // snapshot built earlier by GetEnumerator.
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
        /// Holds the snapshot list from the latest GetEnumerator call, and each call replaces it.
        /// While the list is held, its item wrappers stay strongly referenced, so their finalizers
        /// do not run and they stay registered.
        /// </summary>
        private List<Word.MailMergeDataField> m_Enumerable;
		public Prirevia.Office.Framework.Word.MailMergeDataField get_Item(ref object Index)
		{
			// Index goes by reference into the COM Item call. The result is wrapped by
			// MailMergeDataField.Create, so a field that is already wrapped comes back as the same
			// wrapper instance.
			return MailMergeDataField.Create(m_obj.Item(ref Index));
		}

        ///	<summary>
		/// Get IEnumerator to iterate over the collection.
		///	</summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A new list is built on each call. The returned enumerator never sees fields added or
			// removed in Word afterwards, and an enumeration still in progress keeps its own list
			// even after the field points at a newer one.
			m_Enumerable = new List<Word.MailMergeDataField>();
			// Each element of the COM collection is cast to the interop field type and then
			// wrapped, reusing any registered wrapper.
			foreach(Microsoft.Office.Interop.Word.MailMergeDataField item in m_obj)
				m_Enumerable.Add(Word.MailMergeDataField.Create(item));
			// The list enumerator is returned, so iteration after this point makes no COM calls.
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
