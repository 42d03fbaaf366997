using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeField object.
	///	</summary>
	public class MailMergeField : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeField
	{
		/// <summary>
		/// The wrapped interop field, set once in the constructor.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailMergeField m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeField> m_WeakWrapper = null;
        /// <summary>
        /// Registry shared by all MailMergeField wrappers. Next and Previous also go through it, so
        /// walking the chain reuses existing wrappers.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeField> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeField>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeField Create(Microsoft.Office.Interop.Word.MailMergeField obj)
        {
            // Null in gives null out. Next and Previous rely on this at the ends of the chain.
            MailMergeField wrapper = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // Returns the existing wrapper for this field if one is registered.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailMergeField(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeField Create(object obj)
        {
            // A raw interop field is wrapped. An existing wrapper passes through, and any other
            // input gives null.
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeField))
            {
                return obj as MailMergeField;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeField);
            }
        }

        private MailMergeField(Microsoft.Office.Interop.Word.MailMergeField obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            // Registered right after m_obj is set, so a wrapper returned by lookup is always
            // initialised.
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeField>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters during finalization, so later lookups create a new wrapper.
        /// </summary>
        ~MailMergeField()
        {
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

        ///	<summary>
        /// Specifies the Microsoft Word field code for a MailMergeField object.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.Range Code
        {
            get
            {
                // The field code range is wrapped through Range.Create on each read.
                return Word.Range.Create(m_obj.Code);
            }
            set
            {
                // Unwraps to the interop Range before assigning. A null value throws
                // NullReferenceException, and a wrapper whose underlying object is not an interop
                // Range throws InvalidCastException.
                m_obj.Code = (Microsoft.Office.Interop.Word.Range)value.UnderlyingCOMObject;
            }
        }

        ///	<summary>
        /// Copies the specified MailMergeField object to the Clipboard.
        ///	
        ///	</summary>
        public void Copy()
        {
            m_obj.Copy();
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
        /// Cuts the specified MailMergeField object or Range object to the
        ///	Clipboard.
        ///	
        ///	</summary>
        public void Cut()
        {
            m_obj.Cut();
        }

        ///	<summary>
        /// Deletes the specified MailMergeField object, including its accompanying text.
        ///	
        ///	</summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        public Boolean Locked
        {
            get
            {
                Boolean param_Boolean = m_obj.Locked;
                return param_Boolean;
            }
            set
            {
                m_obj.Locked = value;
            }
        }

        ///	<summary>
        /// Returns a MailMergeField object representing the mail merge field located
        ///	immediately after the specified mail merge field in the main document or mail merge data source.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.MailMergeField Next
        {
            get
            {
                // Wrapped through this class's Create, so when there is no following field the
                // null stays null.
                return Create(m_obj.Next);
            }
        }

        public object Parent
        {
            get
            {
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

        ///	<summary>
        /// Returns a MailMergeField object representing the mail merge field located
        ///	immediately before the specified mail merge field in the main document or mail merge data source.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.MailMergeField Previous
        {
            get
            {
                // Same as Next: a null interop result gives null rather than a wrapper.
                return Create(m_obj.Previous);
            }
        }

        ///	<summary>
        /// Selects a MailMergeField object.
        ///	
        ///	</summary>
        public void Select()
        {
            m_obj.Select();
        }

        public Prirevia.Office.Framework.Word.WdFieldType Type
        {
            get
            {
                Microsoft.Office.Interop.Word.WdFieldType param_WdFieldType = m_obj.Type;
                // Numeric cast between the interop and framework field-type enums, with no
                // validation.
                return (Prirevia.Office.Framework.Word.WdFieldType)param_WdFieldType;
            }
        }

    }
}
