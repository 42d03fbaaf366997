/*
 * Wraps a Word interop MailMerge object so callers work through the framework's MailMerge
 * interface instead of the interop type. The constructor is private, so instances come only from
 * the two static Create overloads. Create looks the COM object up in the class-wide s_Instances
 * table by a WeakKey and returns the wrapper already registered there. If none is registered, it
 * builds a new one whose constructor registers it, and the finalizer later removes that entry. The
 * other members forward to m_obj: they cast Word enums across by numeric value and wrap returned
 * child objects through those classes' own Create methods.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailMerge object.
	///	</summary>
	public class MailMerge : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailMerge
	{
		/// <summary>
		/// The wrapped interop object. It is set once in the constructor and never reassigned, so
		/// every forwarding member below acts on the same COM object for the wrapper's whole life.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailMerge m_obj;
        /// <summary>
        /// Registration entry pairing this wrapper with its key. It is kept in a field so the
        /// finalizer can remove exactly the entry the constructor added, and not look it up again
        /// by key.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<MailMerge> m_WeakWrapper = null;
        /// <summary>
        /// Static, so one table is shared by every MailMerge wrapper in the process. Create reads
        /// it, the constructor adds to it and the finalizer removes from it; together these keep at
        /// most the registered wrapper per COM object handed out.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailMerge> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailMerge>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailMerge Create(Microsoft.Office.Interop.Word.MailMerge obj)
        {
            // Stays null when obj is null, so a null COM reference gives a null wrapper rather
            // than an exception.
            MailMerge wrapper = null;
            if (obj != null)
            {
                // The lookup is keyed on the COM object itself, so a wrapper already registered
                // for this object is returned instead of a second one being made.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // No registered wrapper was found: the constructor both builds and registers
                    // the new one, so the next Create for this object finds it in s_Instances.
                    wrapper = new MailMerge(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// Untyped entry point, useful for values such as Parent that come back from Word as plain
        /// object.
        /// </summary>
        public static MailMerge Create(object obj)
        {
            // A value that is not an interop MailMerge falls through to the as-cast. An existing
            // MailMerge wrapper comes back unchanged, while null or any other type gives null,
            // with no exception.
            if (!(obj is Microsoft.Office.Interop.Word.MailMerge))
            {
                return obj as MailMerge;
            }
            else
            {
                // An interop MailMerge goes through the typed overload, so lookup and registration
                // logic lives in one place.
                return Create(obj as Microsoft.Office.Interop.Word.MailMerge);
            }
        }

        /// <summary>
        /// Private, so every instance is created by Create after s_Instances has been checked for
        /// an existing wrapper.
        /// </summary>
        private MailMerge(Microsoft.Office.Interop.Word.MailMerge obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            // The weak wrapper holds this instance under the given key. Adding it to s_Instances
            // is what lets later Create calls for the same COM object reuse this wrapper.
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailMerge>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread once nothing references this wrapper
        /// any more. It drops the registration, so a later Create for the same COM object builds a
        /// fresh wrapper.
        /// </summary>
        ~MailMerge()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Returns the raw interop object for code that has to hand it back to Word, such as a
        /// setter that takes a framework wrapper and unwraps it before assigning.
        /// </summary>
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
				// A wrapper is requested on every read. Application.Create decides whether an
				// existing wrapper is reused for the returned COM application.
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
        }

        ///	<summary>
        /// Checks for errors in the main document of the specified mail merge operation.
        ///	
        ///	</summary>
        public void Check()
        {
            // Forwards straight to Word. Any failure Word reports reaches the caller as an
            // exception from the interop call; nothing here catches it.
            m_obj.Check();
        }

        ///	<summary>
        /// Creates a data source document for a mail merge operation, replacing the existing one, if any.
        ///	
        ///	</summary>
        public void CreateDataSource
            (
            ref Object Name,  //Name
            ref Object PasswordDocument,  //PasswordDocument
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object HeaderRecord,  //HeaderRecord
            ref Object MSQuery,  //MSQuery
            ref Object SQLStatement,  //SQLStatement
            ref Object SQLStatement1,  //SQLStatement1
            ref Object Connection,  //Connection
            ref Object LinkToSource  //LinkToSource
            )
        {
            // Every argument is passed by reference, so a value Word writes back into an optional
            // argument shows up in the caller's variable afterwards. The order must match the
            // interop signature: all are typed Object, so swapping two would still compile but
            // send values to the wrong options.
            m_obj.CreateDataSource
                (
                ref Name,
                ref PasswordDocument,
                ref WritePasswordDocument,
                ref HeaderRecord,
                ref MSQuery,
                ref SQLStatement,
                ref SQLStatement1,
                ref Connection,
                ref LinkToSource
                );
        }

        ///	<summary>
        /// Creates a document that contains the fields of the merge headers.
        ///	
        ///	</summary>
        public void CreateHeaderSource
            (
            String Name,  //Name
            ref Object PasswordDocument,  //PasswordDocument
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object HeaderRecord  //HeaderRecord
            )
        {
            // Name goes by value, while the password and header-record arguments go by reference,
            // matching the interop signature.
            m_obj.CreateHeaderSource
                (
                Name,
                ref PasswordDocument,
                ref WritePasswordDocument,
                ref HeaderRecord
                );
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
        /// Specifies the attached MailMergeDataSource object for a MailMerge
        ///	object.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.MailMergeDataSource DataSource
        {
            get
            {
                // The data source is wrapped through MailMergeDataSource.Create, so repeated reads
                // of the same COM data source give the wrapper registered for it. A null from Word
                // yields null.
                return Word.MailMergeDataSource.Create(m_obj.DataSource);
            }
        }

        public Prirevia.Office.Framework.Word.WdMailMergeDestination Destination
        {
            get
            {
                // The explicit enum cast converts by underlying number, so each framework
                // WdMailMergeDestination member must carry the same value as its Word counterpart.
                // For example, a Word value of 1 read here comes out as whichever framework member
                // is numbered 1.
                Microsoft.Office.Interop.Word.WdMailMergeDestination param_WdMailMergeDestination = m_obj.Destination;
                return (Prirevia.Office.Framework.Word.WdMailMergeDestination)param_WdMailMergeDestination;
            }
            set
            {
                // The setter casts back the same way. A framework value with no matching Word
                // member is still cast and passed to Word unchanged; nothing here checks it first.
                m_obj.Destination = (Microsoft.Office.Interop.Word.WdMailMergeDestination)value;
            }
        }

        public void EditDataSource()
        {
            m_obj.EditDataSource();
        }

        public void EditHeaderSource()
        {
            m_obj.EditHeaderSource();
        }

        public void EditMainDocument()
        {
            m_obj.EditMainDocument();
        }

        public void Execute
            (
            ref Object Pause  //Pause
            )
        {
            // Pause goes by reference like the other optional arguments; this wrapper does no work
            // of its own before or after the merge call.
            m_obj.Execute
                (
                ref Pause
                );
        }

        ///	<summary>
        /// Specifies the MailMergeFields object for a MailMerge object.
        ///	
        ///	</summary>
        public Prirevia.Office.Framework.Word.MailMergeFields Fields
        {
            get
            {
                // Wrapped like DataSource: MailMergeFields.Create reuses a registered wrapper and
                // returns null for a null collection.
                return Word.MailMergeFields.Create(m_obj.Fields);
            }
        }

        public Boolean HighlightMergeFields
        {
            get
            {
                // Plain Boolean pass-through; the value is read from Word on every access and
                // never cached in the wrapper.
                Boolean param_Boolean = m_obj.HighlightMergeFields;
                return param_Boolean;
            }
            set
            {
                m_obj.HighlightMergeFields = value;
            }
        }

        public String MailAddressFieldName
        {
            get
            {
                String param_String = m_obj.MailAddressFieldName;
                return param_String;
            }
            set
            {
                m_obj.MailAddressFieldName = value;
            }
        }

        public Boolean MailAsAttachment
        {
            get
            {
                Boolean param_Boolean = m_obj.MailAsAttachment;
                return param_Boolean;
            }
            set
            {
                m_obj.MailAsAttachment = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdMailMergeMailFormat MailFormat
        {
            get
            {
                // Uses the same value-for-value enum mapping as Destination, in both directions.
                Microsoft.Office.Interop.Word.WdMailMergeMailFormat param_WdMailMergeMailFormat = m_obj.MailFormat;
                return (Prirevia.Office.Framework.Word.WdMailMergeMailFormat)param_WdMailMergeMailFormat;
            }
            set
            {
                m_obj.MailFormat = (Microsoft.Office.Interop.Word.WdMailMergeMailFormat)value;
            }
        }

        public String MailSubject
        {
            get
            {
                String param_String = m_obj.MailSubject;
                return param_String;
            }
            set
            {
                m_obj.MailSubject = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdMailMergeMainDocType MainDocumentType
        {
            get
            {
                // Same numeric enum mapping as Destination; the setter converts the framework
                // value back to the Word type by number.
                Microsoft.Office.Interop.Word.WdMailMergeMainDocType param_WdMailMergeMainDocType = m_obj.MainDocumentType;
                return (Prirevia.Office.Framework.Word.WdMailMergeMainDocType)param_WdMailMergeMainDocType;
            }
            set
            {
                m_obj.MainDocumentType = (Microsoft.Office.Interop.Word.WdMailMergeMainDocType)value;
            }
        }

        public void OpenDataSource
            (
            String Name,  //Name
            ref Object Format,  //Format
            ref Object ConfirmConversions,  //ConfirmConversions
            ref Object ReadOnly,  //ReadOnly
            ref Object LinkToSource,  //LinkToSource
            ref Object AddToRecentFiles,  //AddToRecentFiles
            ref Object PasswordDocument,  //PasswordDocument
            ref Object PasswordTemplate,  //PasswordTemplate
            ref Object Revert,  //Revert
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object WritePasswordTemplate,  //WritePasswordTemplate
            ref Object Connection,  //Connection
            ref Object SQLStatement,  //SQLStatement
            ref Object SQLStatement1,  //SQLStatement1
            ref Object OpenExclusive,  //OpenExclusive
            ref Object SubType  //SubType
            )
        {
            // Name is passed by value; all fifteen remaining options go by reference in the order
            // the interop signature expects. Inserting or reordering a parameter here would shift
            // every later option.
            m_obj.OpenDataSource
                (
                Name,
                ref Format,
                ref ConfirmConversions,
                ref ReadOnly,
                ref LinkToSource,
                ref AddToRecentFiles,
                ref PasswordDocument,
                ref PasswordTemplate,
                ref Revert,
                ref WritePasswordDocument,
                ref WritePasswordTemplate,
                ref Connection,
                ref SQLStatement,
                ref SQLStatement1,
                ref OpenExclusive,
                ref SubType
                );
        }

        public void OpenDataSource2000
            (
            String Name,  //Name
            ref Object Format,  //Format
            ref Object ConfirmConversions,  //ConfirmConversions
            ref Object ReadOnly,  //ReadOnly
            ref Object LinkToSource,  //LinkToSource
            ref Object AddToRecentFiles,  //AddToRecentFiles
            ref Object PasswordDocument,  //PasswordDocument
            ref Object PasswordTemplate,  //PasswordTemplate
            ref Object Revert,  //Revert
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object WritePasswordTemplate,  //WritePasswordTemplate
            ref Object Connection,  //Connection
            ref Object SQLStatement,  //SQLStatement
            ref Object SQLStatement1  //SQLStatement1
            )
        {
            // Older-signature variant: the same arguments as OpenDataSource, minus OpenExclusive
            // and SubType.
            m_obj.OpenDataSource2000
                (
                Name,
                ref Format,
                ref ConfirmConversions,
                ref ReadOnly,
                ref LinkToSource,
                ref AddToRecentFiles,
                ref PasswordDocument,
                ref PasswordTemplate,
                ref Revert,
                ref WritePasswordDocument,
                ref WritePasswordTemplate,
                ref Connection,
                ref SQLStatement,
                ref SQLStatement1
                );
        }

        public void OpenHeaderSource
            (
            String Name,  //Name
            ref Object Format,  //Format
            ref Object ConfirmConversions,  //ConfirmConversions
            ref Object ReadOnly,  //ReadOnly
            ref Object AddToRecentFiles,  //AddToRecentFiles
            ref Object PasswordDocument,  //PasswordDocument
            ref Object PasswordTemplate,  //PasswordTemplate
            ref Object Revert,  //Revert
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object WritePasswordTemplate,  //WritePasswordTemplate
            ref Object OpenExclusive  //OpenExclusive
            )
        {
            // Opens the header source with the same by-reference pattern. Unlike OpenDataSource,
            // there are no connection, SQL or link-to-source arguments.
            m_obj.OpenHeaderSource
                (
                Name,
                ref Format,
                ref ConfirmConversions,
                ref ReadOnly,
                ref AddToRecentFiles,
                ref PasswordDocument,
                ref PasswordTemplate,
                ref Revert,
                ref WritePasswordDocument,
                ref WritePasswordTemplate,
                ref OpenExclusive
                );
        }

        public void OpenHeaderSource2000
            (
            String Name,  //Name
            ref Object Format,  //Format
            ref Object ConfirmConversions,  //ConfirmConversions
            ref Object ReadOnly,  //ReadOnly
            ref Object AddToRecentFiles,  //AddToRecentFiles
            ref Object PasswordDocument,  //PasswordDocument
            ref Object PasswordTemplate,  //PasswordTemplate
            ref Object Revert,  //Revert
            ref Object WritePasswordDocument,  //WritePasswordDocument
            ref Object WritePasswordTemplate  //WritePasswordTemplate
            )
        {
            // Older-signature variant of OpenHeaderSource without OpenExclusive.
            m_obj.OpenHeaderSource2000
                (
                Name,
                ref Format,
                ref ConfirmConversions,
                ref ReadOnly,
                ref AddToRecentFiles,
                ref PasswordDocument,
                ref PasswordTemplate,
                ref Revert,
                ref WritePasswordDocument,
                ref WritePasswordTemplate
                );
        }

        public object Parent
        {
            get
            {
                // Parent comes back as the raw COM object, not wrapped. Pass it to a
                // Create(object) overload of the matching wrapper class to get a wrapper.
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

        public String ShowSendToCustom
        {
            get
            {
                String param_String = m_obj.ShowSendToCustom;
                return param_String;
            }
            set
            {
                m_obj.ShowSendToCustom = value;
            }
        }

        public void ShowWizard
            (
            ref Object InitialState,  //InitialState
            ref Object ShowDocumentStep,  //ShowDocumentStep
            ref Object ShowTemplateStep,  //ShowTemplateStep
            ref Object ShowDataStep,  //ShowDataStep
            ref Object ShowWriteStep,  //ShowWriteStep
            ref Object ShowPreviewStep,  //ShowPreviewStep
            ref Object ShowMergeStep  //ShowMergeStep
            )
        {
            // All seven wizard arguments go by reference, in this exact order, so write-backs from
            // Word reach the caller.
            m_obj.ShowWizard
                (
                ref InitialState,
                ref ShowDocumentStep,
                ref ShowTemplateStep,
                ref ShowDataStep,
                ref ShowWriteStep,
                ref ShowPreviewStep,
                ref ShowMergeStep
                );
        }

        public Prirevia.Office.Framework.Word.WdMailMergeState State
        {
            get
            {
                // Read-only here, and mapped by enum value as Destination is.
                Microsoft.Office.Interop.Word.WdMailMergeState param_WdMailMergeState = m_obj.State;
                return (Prirevia.Office.Framework.Word.WdMailMergeState)param_WdMailMergeState;
            }
        }

        public Boolean SuppressBlankLines
        {
            get
            {
                Boolean param_Boolean = m_obj.SuppressBlankLines;
                return param_Boolean;
            }
            set
            {
                m_obj.SuppressBlankLines = value;
            }
        }

        public void UseAddressBook
            (
            String Type  //Type
            )
        {
            // Type is passed through to Word unchanged.
            m_obj.UseAddressBook
                (
                Type
                );
        }

        public Int32 ViewMailMergeFieldCodes
        {
            get
            {
                // Passed as a raw Int32 in both directions, with no range check or mapping done
                // here.
                Int32 param_Int32 = m_obj.ViewMailMergeFieldCodes;
                return param_Int32;
            }
            set
            {
                m_obj.ViewMailMergeFieldCodes = value;
            }
        }

        public Int32 WizardState
        {
            get
            {
                // Raw Int32 in both directions, with no mapping or validation in the wrapper.
                Int32 param_Int32 = m_obj.WizardState;
                return param_Int32;
            }
            set
            {
                m_obj.WizardState = value;
            }
        }

    }
}
