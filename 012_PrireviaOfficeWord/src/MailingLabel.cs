/*
 * Wraps Word's interop MailingLabel. Callers can create label documents, print labels and read or
 * set label defaults through framework types. Create shares one wrapper per COM object via the
 * static s_Instances table, and the finalizer removes the registration. Returned documents and
 * custom-label collections are wrapped through those classes' Create methods, while enum
 * properties map to Word's enums by numeric value.
 */
using System;
using System.Collections.Generic;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace Prirevia.Office.Word
{
	///	<summary>
	/// Represents a Microsoft Word MailingLabel object.
	///	</summary>
	public class MailingLabel : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.MailingLabel
	{
		/// <summary>
		/// The interop mailing-label object, set once in the constructor and used by every member.
		/// </summary>
		private Microsoft.Office.Interop.Word.MailingLabel m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<MailingLabel> m_WeakWrapper = null;
        /// <summary>
        /// Shared across all MailingLabel wrappers; it maps each wrapped COM object to its wrapper
        /// until finalization.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MailingLabel> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MailingLabel>();

        /// <summary>
        /// Managed object prototype
        /// </summary>
        public static MailingLabel Create(Microsoft.Office.Interop.Word.MailingLabel obj)
        {
            MailingLabel wrapper = null;
            if (obj != null)
            {
                // The COM object serves as the lookup key, so a wrapper already registered for it
                // is returned instead of a new one.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new MailingLabel(obj, key);
                }
            }
            return wrapper;
        }

        public static MailingLabel Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.MailingLabel))
            {
                // A non-interop argument goes to the as-cast: an existing MailingLabel wrapper
                // comes back as is, and null or any other type gives null.
                return obj as MailingLabel;
            }
            else
            {
                return Create(obj as Microsoft.Office.Interop.Word.MailingLabel);
            }
        }

        private MailingLabel(Microsoft.Office.Interop.Word.MailingLabel obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MailingLabel>(key, this);
            // Registers this instance, so later Create calls for the same COM object return it.
            s_Instances.Add(m_WeakWrapper);
        }

        ~MailingLabel()
        {
            // Unregisters on finalization, so the table does not keep an entry for a collected
            // wrapper.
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

        public Prirevia.Office.Framework.Word.Document CreateNewDocument
            (
            ref Object Name,  //Name
            ref Object Address,  //Address
            ref Object AutoText,  //AutoText
            ref Object ExtractAddress,  //ExtractAddress
            ref Object LaserTray,  //LaserTray
            ref Object PrintEPostageLabel,  //PrintEPostageLabel
            ref Object Vertical  //Vertical
            )
        {
            // All seven options go by reference in interop order. The new Word document is wrapped
            // through Document.Create, so a null result gives null.
            return Word.Document.Create(m_obj.CreateNewDocument
                (
                ref Name,
                ref Address,
                ref AutoText,
                ref ExtractAddress,
                ref LaserTray,
                ref PrintEPostageLabel,
                ref Vertical
                ));
        }

        public Prirevia.Office.Framework.Word.Document CreateNewDocument2000
            (
            ref Object Name,  //Name
            ref Object Address,  //Address
            ref Object AutoText,  //AutoText
            ref Object ExtractAddress,  //ExtractAddress
            ref Object LaserTray  //LaserTray
            )
        {
            // Older-signature variant that drops PrintEPostageLabel and Vertical; its result is
            // wrapped in the same way.
            return Word.Document.Create(m_obj.CreateNewDocument2000
                (
                ref Name,
                ref Address,
                ref AutoText,
                ref ExtractAddress,
                ref LaserTray
                ));
        }

        public Int32 Creator
        {
            get
            {
                Int32 param_Int32 = m_obj.Creator;
                return param_Int32;
            }
        }

        public Prirevia.Office.Framework.Word.CustomLabels CustomLabels
        {
            get
            {
                // Wrapped through CustomLabels.Create, which reuses a registered wrapper or
                // returns null for null.
                return Word.CustomLabels.Create(m_obj.CustomLabels);
            }
        }

        public String DefaultLabelName
        {
            get
            {
                String param_String = m_obj.DefaultLabelName;
                return param_String;
            }
            set
            {
                m_obj.DefaultLabelName = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdPaperTray DefaultLaserTray
        {
            get
            {
                // The cast is by numeric value, so framework WdPaperTray members must match Word's
                // numbers. The setter casts back the same way.
                Microsoft.Office.Interop.Word.WdPaperTray param_WdPaperTray = m_obj.DefaultLaserTray;
                return (Prirevia.Office.Framework.Word.WdPaperTray)param_WdPaperTray;
            }
            set
            {
                m_obj.DefaultLaserTray = (Microsoft.Office.Interop.Word.WdPaperTray)value;
            }
        }

        public Boolean DefaultPrintBarCode
        {
            get
            {
                // Boolean passed through in both directions.
                Boolean param_Boolean = m_obj.DefaultPrintBarCode;
                return param_Boolean;
            }
            set
            {
                m_obj.DefaultPrintBarCode = value;
            }
        }

        public void LabelOptions()
        {
            // Forwards straight to Word with no arguments.
            m_obj.LabelOptions();
        }

        public object Parent
        {
            get
            {
                // Returned as the raw COM object; wrap it with a Create(object) overload if
                // needed.
                Object param_Object = m_obj.Parent;
                return param_Object;
            }
        }

        public void PrintOut
            (
            ref Object Name,  //Name
            ref Object Address,  //Address
            ref Object ExtractAddress,  //ExtractAddress
            ref Object LaserTray,  //LaserTray
            ref Object SingleLabel,  //SingleLabel
            ref Object Row,  //Row
            ref Object Column,  //Column
            ref Object PrintEPostageLabel,  //PrintEPostageLabel
            ref Object Vertical  //Vertical
            )
        {
            // All nine arguments go by reference in the interop order. Because each is typed
            // Object, a swapped pair would still compile but reach the wrong option.
            m_obj.PrintOut
                (
                ref Name,
                ref Address,
                ref ExtractAddress,
                ref LaserTray,
                ref SingleLabel,
                ref Row,
                ref Column,
                ref PrintEPostageLabel,
                ref Vertical
                );
        }

        public void PrintOut2000
            (
            ref Object Name,  //Name
            ref Object Address,  //Address
            ref Object ExtractAddress,  //ExtractAddress
            ref Object LaserTray,  //LaserTray
            ref Object SingleLabel,  //SingleLabel
            ref Object Row,
            ref Object Column  //Column
            )
        {
            // Older-signature variant without PrintEPostageLabel and Vertical.
            m_obj.PrintOut2000
                (
                ref Name,
                ref Address,
                ref ExtractAddress,
                ref LaserTray,
                ref SingleLabel,
                ref Row,
                ref Column
                );
        }

        public Boolean Vertical
        {
            get
            {
                // Read from Word on each access, and written straight back by the setter.
                Boolean param_Boolean = m_obj.Vertical;
                return param_Boolean;
            }
            set
            {
                m_obj.Vertical = value;
            }
        }

    }
}
