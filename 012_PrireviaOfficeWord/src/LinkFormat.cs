/*
 * Wraps a Word interop LinkFormat object behind C.LinkFormat: the settings and actions for content
 * linked from a source file. The wrapper forwards BreakLink and Update to COM. It exposes
 * AutoUpdate, Locked and SavePictureWithDocument as read-write flags, and the source path parts
 * plus the link Type as read-only values, except SourceFullName, which can be set. Create shares
 * wrappers through s_Instances, and the finalizer removes each registration.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System;
    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class LinkFormat : IWrapperObject, C.LinkFormat
    {
        private Microsoft.Office.Interop.Word.LinkFormat m_obj;
        private WeakWrapper<LinkFormat> m_WeakWrapper;
        /// <summary>
        /// Static, so every LinkFormat wrapper shares this table.
        /// </summary>
        private static WrapperDictionary<LinkFormat> s_Instances = new WrapperDictionary<LinkFormat>();

        public static LinkFormat Create(Microsoft.Office.Interop.Word.LinkFormat obj)
        {
            LinkFormat wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);

                // Only a miss constructs a wrapper; the constructor registers it for later
                // lookups.
                if (wrapper == null)
                    wrapper = new LinkFormat(obj, key);
            }

            return wrapper;
        }

        public static LinkFormat Create(object obj)
        {
            // An interop LinkFormat goes to the typed overload. A wrapper returns as is, and null
            // or other types give null.
            if (!(obj is Microsoft.Office.Interop.Word.LinkFormat))
                return obj as LinkFormat;

            return Create(obj as Microsoft.Office.Interop.Word.LinkFormat);
        }

        private LinkFormat(Microsoft.Office.Interop.Word.LinkFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<LinkFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~LinkFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public bool AutoUpdate
        {
			get { return m_obj.AutoUpdate; }
			set { m_obj.AutoUpdate = value; }
		}

		public void BreakLink()
        {
			// Forwarded with no state kept in the wrapper, so its properties reflect whatever COM
			// reports afterwards.
			m_obj.BreakLink();
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public bool Locked
        {
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public bool SavePictureWithDocument
        {
			get { return m_obj.SavePictureWithDocument; }
			set { m_obj.SavePictureWithDocument = value; }
		}

		public string SourceFullName
        {
			get { return m_obj.SourceFullName; }
			// SourceFullName is the only source property with a setter here. SourceName and
			// SourcePath can only be read back.
			set { m_obj.SourceFullName = value; }
		}

		public string SourceName
        {
			get { return m_obj.SourceName; }
		}

		public string SourcePath
        {
			get { return m_obj.SourcePath; }
		}

		public Prirevia.Office.Framework.Word.WdLinkType Type
        {
			// A one-way cast by numeric value; the link type cannot be set through this wrapper.
			get { return (Prirevia.Office.Framework.Word.WdLinkType)m_obj.Type; }
		}

		public void Update()
        {
			// Forwarded directly. The wrapper neither reads AutoUpdate nor Locked first, so any
			// rule about them is left to COM.
			m_obj.Update();
		}


	}
}
