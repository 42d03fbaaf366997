/*
 * Wraps one Word interop MailMergeDataField and exposes its read-only index, name and value.
 * Create returns the wrapper already registered in the class-wide s_Instances table for the COM
 * object, or builds one whose constructor registers it. The finalizer then drops that entry, and a
 * null COM object gives null.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeDataField object.
	///	</summary>
	public class MailMergeDataField : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeDataField
	{
		/// <summary>
		/// Set once by the constructor and never changed; every property reads through it to Word.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailMergeDataField m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataField> m_WeakWrapper = null;
        /// <summary>
        /// Shared by all MailMergeDataField wrappers. It maps each wrapped COM object to its
        /// current wrapper until that wrapper is finalized.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataField> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataField>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeDataField Create(Microsoft.Office.Interop.Word.MailMergeDataField obj)
        {
            MailMergeDataField wrapper = null;
            // A null COM object skips the lookup and returns null.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailMergeDataField(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeDataField Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeDataField))
            {
                // A non-interop argument goes to the as-cast: an existing MailMergeDataField
                // wrapper comes back as is, and anything else gives null.
                return obj as MailMergeDataField;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeDataField);
            }
        }

        private MailMergeDataField(Microsoft.Office.Interop.Word.MailMergeDataField obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataField>(key, this);
            // Registering here is what makes later Create calls for the same COM object return
            // this instance.
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailMergeDataField()
        {
            // Removes the entry added in the constructor, so the table does not keep pointing at a
            // collected wrapper.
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

        public Int32 Creator
        {
            get
            {
                Int32 param_Int32 = m_obj.Creator;
                return param_Int32;
            }
        }

        public Int32 Index
        {
            get
            {
                // Read from Word on each access; the wrapper does no conversion.
                Int32 param_Int32 = m_obj.Index;
                return param_Int32;
            }
        }

        public String Name
        {
            get
            {
                String param_String = m_obj.Name;
                return param_String;
            }
        }

        public object Parent
        {
            get
            {
                Object param_Object = m_obj.Parent;
                // Returned as the raw COM object rather than a wrapper.
                return param_Object;
            }
        }

        public String Value
        {
            get
            {
                // Read from Word on every access; nothing is cached in the wrapper, so each read
                // reflects Word's current value.
                String param_String = m_obj.Value;
                return param_String;
            }
        }

    }
}
