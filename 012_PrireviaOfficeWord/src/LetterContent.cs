/*
 * Wraps a Word interop LetterContent object behind C.LetterContent, the settings that describe a
 * letter's parts: sender and recipient details, salutation, closing, letterhead and layout
 * options. Create reuses a wrapper registered in s_Instances for the same key or builds one that
 * registers itself, and the finalizer unregisters it. Almost every property reads and writes m_obj
 * directly. Enum-typed ones cast between the framework and interop enums in both directions.
 * Duplicate routes its COM result back through Create, so callers never hold a raw LetterContent.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class LetterContent : IWrapperObject, C.LetterContent
    {
        private Microsoft.Office.Interop.Word.LetterContent m_obj;
        private WeakWrapper<LetterContent> m_WeakWrapper;
        /// <summary>
        /// Static, so wrappers registered by any instance are found by every Create call.
        /// </summary>
        private static WrapperDictionary<LetterContent> s_Instances = new WrapperDictionary<LetterContent>();

        public static LetterContent Create(Microsoft.Office.Interop.Word.LetterContent obj)
        {
            LetterContent wrapper = null;

            // Null in gives null out; no key is built and the table is left alone.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the registered wrapper; only a miss reaches the private
                // constructor.
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new LetterContent(obj, key);
            }

            return wrapper;
        }

        /// <summary>
        /// An interop LetterContent is routed to the typed overload. An existing wrapper is
        /// returned as is through the as cast. Null or any unrelated object yields null.
        /// </summary>
        public static LetterContent Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.LetterContent))
                return obj as LetterContent;

            return Create(obj as Microsoft.Office.Interop.Word.LetterContent);
        }

        private LetterContent(Microsoft.Office.Interop.Word.LetterContent obj, WeakKey key)
        {
            m_obj = obj;
            // The WeakWrapper is created before Add so the table entry pairs the key with this
            // instance. The field keeps it for removal in the finalizer.
            m_WeakWrapper = new WeakWrapper<LetterContent>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~LetterContent()
        {
            // Removing the entry at finalization means a later Create for the same key builds a
            // new wrapper instead of finding this one.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			// Qualified in full because the simple name Application resolves to this property
			// inside the class.
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public string AttentionLine
        {
			get { return m_obj.AttentionLine; }
			set { m_obj.AttentionLine = value; }
		}

		public string CCList
        {
			get { return m_obj.CCList; }
			set { m_obj.CCList = value; }
		}

		public string Closing
        {
			get { return m_obj.Closing; }
			set { m_obj.Closing = value; }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public string DateFormat
        {
			get { return m_obj.DateFormat; }
			set { m_obj.DateFormat = value; }
		}

		public C.LetterContent Duplicate
        {
			// Each read asks COM for Duplicate and wraps whatever comes back through Create. A
			// null COM result gives a null wrapper.
			get { return LetterContent.Create(m_obj.Duplicate); }
		}

		public int EnclosureNumber
        {
			get { return m_obj.EnclosureNumber; }
			// Passed through as a plain int. No range check is done here, so COM decides which
			// values it accepts.
			set { m_obj.EnclosureNumber = value; }
		}

		public bool IncludeHeaderFooter
        {
			get { return m_obj.IncludeHeaderFooter; }
			set { m_obj.IncludeHeaderFooter = value; }
		}

		public bool InfoBlock
        {
			get { return m_obj.InfoBlock; }
			set { m_obj.InfoBlock = value; }
		}

		public Prirevia.Office.Framework.Word.WdLetterStyle LetterStyle
        {
			// Cast both ways by numeric value. A framework value with no matching interop member
			// still reaches COM unchanged.
			get { return (Prirevia.Office.Framework.Word.WdLetterStyle)m_obj.LetterStyle; }
			set { m_obj.LetterStyle = (Microsoft.Office.Interop.Word.WdLetterStyle)value; }
		}

		public bool Letterhead
        {
			get { return m_obj.Letterhead; }
			set { m_obj.Letterhead = value; }
		}

		public Prirevia.Office.Framework.Word.WdLetterheadLocation LetterheadLocation
        {
			get { return (Prirevia.Office.Framework.Word.WdLetterheadLocation)m_obj.LetterheadLocation; }
			set { m_obj.LetterheadLocation = (Microsoft.Office.Interop.Word.WdLetterheadLocation)value; }
		}

		/// <summary>
		/// A float passed straight through with no conversion or range check in this wrapper.
		/// </summary>
		public float LetterheadSize
        {
			get { return m_obj.LetterheadSize; }
			set { m_obj.LetterheadSize = value; }
		}

		public string MailingInstructions
        {
			get { return m_obj.MailingInstructions; }
			set { m_obj.MailingInstructions = value; }
		}

		public string PageDesign
        {
			get { return m_obj.PageDesign; }
			set { m_obj.PageDesign = value; }
		}

		public object Parent
        {
			// Returned unwrapped as the raw COM parent object.
			get { return m_obj.Parent; }
		}

		public string RecipientAddress
        {
			get { return m_obj.RecipientAddress; }
			set { m_obj.RecipientAddress = value; }
		}

		public string RecipientCode
        {
			get { return m_obj.RecipientCode; }
			set { m_obj.RecipientCode = value; }
		}

		public Prirevia.Office.Framework.Word.WdSalutationGender RecipientGender
        {
			get { return (Prirevia.Office.Framework.Word.WdSalutationGender)m_obj.RecipientGender; }
			// Uses the same framework enum as SenderGender. Both directions cast by numeric value
			// only.
			set { m_obj.RecipientGender = (Microsoft.Office.Interop.Word.WdSalutationGender)value; }
		}

		public string RecipientName
        {
			get { return m_obj.RecipientName; }
			set { m_obj.RecipientName = value; }
		}

		public string RecipientReference
        {
			get { return m_obj.RecipientReference; }
			set { m_obj.RecipientReference = value; }
		}

		public string ReturnAddress
        {
			get { return m_obj.ReturnAddress; }
			set { m_obj.ReturnAddress = value; }
		}

		public string ReturnAddressShortForm
        {
			get { return m_obj.ReturnAddressShortForm; }
			set { m_obj.ReturnAddressShortForm = value; }
		}

		public string Salutation
        {
			get { return m_obj.Salutation; }
			set { m_obj.Salutation = value; }
		}

		public Prirevia.Office.Framework.Word.WdSalutationType SalutationType
        {
			get { return (Prirevia.Office.Framework.Word.WdSalutationType)m_obj.SalutationType; }
			// The setter forwards any number the framework enum holds. Validation, if any, happens
			// inside COM.
			set { m_obj.SalutationType = (Microsoft.Office.Interop.Word.WdSalutationType)value; }
		}

		public string SenderCity
        {
			get { return m_obj.SenderCity; }
			set { m_obj.SenderCity = value; }
		}

		public string SenderCode
        {
			get { return m_obj.SenderCode; }
			set { m_obj.SenderCode = value; }
		}

		public string SenderCompany
        {
			get { return m_obj.SenderCompany; }
			set { m_obj.SenderCompany = value; }
		}

		public Prirevia.Office.Framework.Word.WdSalutationGender SenderGender
        {
			get { return (Prirevia.Office.Framework.Word.WdSalutationGender)m_obj.SenderGender; }
			set { m_obj.SenderGender = (Microsoft.Office.Interop.Word.WdSalutationGender)value; }
		}

		public string SenderInitials
        {
			get { return m_obj.SenderInitials; }
			set { m_obj.SenderInitials = value; }
		}

		public string SenderJobTitle
        {
			get { return m_obj.SenderJobTitle; }
			set { m_obj.SenderJobTitle = value; }
		}

		public string SenderName
        {
			get { return m_obj.SenderName; }
			set { m_obj.SenderName = value; }
		}

		public string SenderReference
        {
			get { return m_obj.SenderReference; }
			set { m_obj.SenderReference = value; }
		}

		public string Subject
        {
			get { return m_obj.Subject; }
			set { m_obj.Subject = value; }
		}


	}
}
