/*
 * Wraps one Word interop MailMergeFieldName and exposes its index and name as read-only
 * properties. Wrappers are shared per COM object: Create returns the one registered in the static
 * s_Instances table, or builds and registers a new one. The finalizer unregisters it, and a null
 * COM object gives a null wrapper.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeFieldName object.
	///	</summary>
	public class MailMergeFieldName : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeFieldName
	{
		/// <summary>
		/// Assigned once in the constructor; every property reads through it.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailMergeFieldName m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeFieldName> m_WeakWrapper = null;
        /// <summary>
        /// Class-wide table mapping wrapped COM objects to their current wrapper; it is shared by
        /// all MailMergeFieldName instances.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeFieldName> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeFieldName>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeFieldName Create(Microsoft.Office.Interop.Word.MailMergeFieldName obj)
        {
            MailMergeFieldName wrapper = null;
            // A null COM object bypasses the lookup, so the method returns null.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // Returns the wrapper registered for this COM object, if any, so callers get one
                // wrapper per object.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // Only reached when no wrapper is registered; the constructor registers the
                    // new instance itself.
                    wrapper = new MailMergeFieldName(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeFieldName Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeFieldName))
            {
                // A non-interop argument goes to the as-cast: an existing MailMergeFieldName comes
                // back unchanged, and anything else gives null.
                return obj as MailMergeFieldName;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeFieldName);
            }
        }

        private MailMergeFieldName(Microsoft.Office.Interop.Word.MailMergeFieldName obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeFieldName>(key, this);
            // Adding the weak wrapper here is what lets later Create calls find this instance.
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailMergeFieldName()
        {
            // Drops the entry added in the constructor once the wrapper is finalized.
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

        ///	<summary>
        /// Specifies the index number representing the position of the field in the
        ///	mail merge data source.
        ///	
        ///	</summary>
        public Int32 Index
        {
            get
            {
                // Passed through from Word with no conversion.
                Int32 param_Int32 = m_obj.Index;
                return param_Int32;
            }
        }

        ///	<summary>
        /// Specifies the field name in the first record of the mail merge data
        ///	source.
        ///	
        ///	</summary>
        public String Name
        {
            get
            {
                // Read from Word on every access; nothing is cached.
                String param_String = m_obj.Name;
                return param_String;
            }
        }

        public object Parent
        {
            get
            {
                // The raw COM parent, not a wrapper.
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

    }
}
