/*
 * Wraps a Word interop MailMergeDataSource, the records a mail merge reads from. Callers can move
 * through and flag records, find values, and reach the source's fields and field names as
 * wrappers. Create shares one wrapper per COM object through the static s_Instances table, and the
 * finalizer removes the registration. Enum-typed properties are converted between Word and
 * framework enums by numeric value.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMergeDataSource object.
	///	</summary>
	public class MailMergeDataSource : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMergeDataSource
	{
		/// <summary>
		/// The interop data source, assigned once in the constructor; all members forward to it.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailMergeDataSource m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataSource> m_WeakWrapper = null;
        /// <summary>
        /// One table shared by all MailMergeDataSource wrappers. It lets Create hand back an
        /// existing wrapper for a COM object that is already wrapped.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataSource> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMergeDataSource>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMergeDataSource Create(Microsoft.Office.Interop.Word.MailMergeDataSource obj)
        {
            MailMergeDataSource wrapper = null;
            // The null check comes first, so Create(null) returns null without building a key.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailMergeDataSource(obj, key);
                }
            }
            return wrapper;
        }

        public static MailMergeDataSource Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailMergeDataSource))
            {
                // A non-interop argument is as-cast: an existing MailMergeDataSource wrapper is
                // returned unchanged, and anything else becomes null.
                return obj as MailMergeDataSource;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailMergeDataSource);
            }
        }

        private MailMergeDataSource(Microsoft.Office.Interop.Word.MailMergeDataSource obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMergeDataSource>(key, this);
            // Registration makes this the wrapper that later Create calls for the same COM object
            // return.
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailMergeDataSource()
        {
            // Runs on the finalizer thread and drops the table entry added in the constructor.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        ///	<summary>
        /// Specifies the state of the current active data record in the mail merge
        /// data source.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.WdMailMergeActiveRecord ActiveRecord
        {
            get
            {
                Microsoft.Office.Interop.Word.WdMailMergeActiveRecord param_WdMailMergeActiveRecord = m_obj.ActiveRecord;
                // The enum is cast by number, so the framework WdMailMergeActiveRecord values must
                // match Word's numbering. The setter casts back the same way.
                return (Prirevia.Office.Framework.Word.WdMailMergeActiveRecord)param_WdMailMergeActiveRecord;
            }
            set
            {
                m_obj.ActiveRecord = (Microsoft.Office.Interop.Word.WdMailMergeActiveRecord)value;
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

        public void Close()
        {
            // Forwards to Word's Close. The wrapper stays registered and keeps m_obj, so any later
            // member call still goes to the same COM object.
            m_obj.Close();
        }

        public String ConnectString
        {
            get
            {
                // Read-only string passed through from Word.
                String param_String = m_obj.ConnectString;
                return param_String;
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

        public Prirevia.Office.Framework.Word.MailMergeDataFields DataFields
        {
            get
            {
                // The data fields collection is wrapped through MailMergeDataFields.Create, so
                // repeated reads reuse a registered wrapper. A null from Word gives null.
                return Word.MailMergeDataFields.Create(m_obj.DataFields);
            }
        }

        public Prirevia.Office.Framework.Word.MailMergeFieldNames FieldNames
        {
            get
            {
                // Wrapped through MailMergeFieldNames.Create in the same way as DataFields.
                return Word.MailMergeFieldNames.Create(m_obj.FieldNames);
            }
        }

        public Boolean FindRecord
            (
            String FindText,  //FindText
            ref Object Field  //Field
            )
        {
            // FindText is passed by value and Field by reference; the Boolean Word returns is
            // passed back unchanged.
            Boolean param_Boolean = m_obj.FindRecord
                (
                FindText,
                ref Field
                );
            return param_Boolean;
        }

        public Boolean FindRecord2000
            (
            String FindText,  //FindText
            String Field  //Field
            )
        {
            // Older-signature variant in which Field is a plain String passed by value; the
            // Boolean result comes straight from Word.
            Boolean param_Boolean = m_obj.FindRecord2000
                (
                FindText,
                Field
                );
            return param_Boolean;
        }

        public Int32 FirstRecord
        {
            get
            {
                // Passed as a raw Int32 both ways; this wrapper does no range check against
                // LastRecord or RecordCount.
                Int32 param_Int32 = m_obj.FirstRecord;
                return param_Int32;
            }
            set
            {
                m_obj.FirstRecord = value;
            }
        }

        public String HeaderSourceName
        {
            get
            {
                String param_String = m_obj.HeaderSourceName;
                return param_String;
            }
        }

        public Prirevia.Office.Framework.Word.WdMailMergeDataSource HeaderSourceType
        {
            get
            {
                Microsoft.Office.Interop.Word.WdMailMergeDataSource param_WdMailMergeDataSource = m_obj.HeaderSourceType;
                // Converted by enum value, like Type below; the property is read-only here.
                return (Prirevia.Office.Framework.Word.WdMailMergeDataSource)param_WdMailMergeDataSource;
            }
        }

        public Boolean Included
        {
            get
            {
                Boolean param_Boolean = m_obj.Included;
                return param_Boolean;
            }
            set
            {
                // Forwarded to Word as given; SetAllIncludedFlags sets the same flag across
                // records in a single call.
                m_obj.Included = value;
            }
        }

        public Boolean InvalidAddress
        {
            get
            {
                Boolean param_Boolean = m_obj.InvalidAddress;
                return param_Boolean;
            }
            set
            {
                // Forwarded to Word as given; SetAllErrorFlags sets it, together with a comment,
                // in a single call.
                m_obj.InvalidAddress = value;
            }
        }

        public String InvalidComments
        {
            get
            {
                String param_String = m_obj.InvalidComments;
                return param_String;
            }
            set
            {
                m_obj.InvalidComments = value;
            }
        }

        public Int32 LastRecord
        {
            get
            {
                // Raw Int32 in both directions, with no check in the wrapper.
                Int32 param_Int32 = m_obj.LastRecord;
                return param_Int32;
            }
            set
            {
                m_obj.LastRecord = value;
            }
        }

        public Prirevia.Office.Framework.Word.MappedDataFields MappedDataFields
        {
            get
            {
                // Wrapped through MappedDataFields.Create; a null from Word yields null.
                return Word.MappedDataFields.Create(m_obj.MappedDataFields);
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
                // Returned as the raw COM object; use a Create(object) overload to wrap it.
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

        public String QueryString
        {
            get
            {
                String param_String = m_obj.QueryString;
                return param_String;
            }
            set
            {
                // The string is handed to Word unchanged, with no parsing or validation in the
                // wrapper.
                m_obj.QueryString = value;
            }
        }

        public Int32 RecordCount
        {
            get
            {
                // Read from Word on each access, not cached.
                Int32 param_Int32 = m_obj.RecordCount;
                return param_Int32;
            }
        }

        public void SetAllErrorFlags
            (
            Boolean Invalid,  //Invalid
            String InvalidComment  //InvalidComment
            )
        {
            // Both arguments go by value and pass straight to Word.
            m_obj.SetAllErrorFlags
                (
                Invalid,
                InvalidComment
                );
        }

        public void SetAllIncludedFlags
            (
            Boolean Included  //Included
            )
        {
            // Included is passed by value to Word.
            m_obj.SetAllIncludedFlags
                (
                Included
                );
        }

        public String TableName
        {
            get
            {
                String param_String = m_obj.TableName;
                return param_String;
            }
        }

        public Prirevia.Office.Framework.Word.WdMailMergeDataSource Type
        {
            get
            {
                // Same numeric enum mapping as HeaderSourceType.
                Microsoft.Office.Interop.Word.WdMailMergeDataSource param_WdMailMergeDataSource = m_obj.Type;
                return (Prirevia.Office.Framework.Word.WdMailMergeDataSource)param_WdMailMergeDataSource;
            }
        }

    }
}
