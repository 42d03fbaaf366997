/*
 * Wraps a single interop document property. Getters read and setters write straight to the interop
 * object, with no caching, so every read reflects the interop object's current state. The Type
 * property converts between the interop and framework enums by numeric cast. Instances come only
 * from Create, which reuses a registered wrapper found by WeakKey or builds and registers one. The
 * finalizer unregisters it.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class DocumentProperty : IWrapperObject, Prirevia.Office.Framework.Core.DocumentProperty
    {
        /// <summary>
        /// The wrapped interop property; every getter and setter goes through it.
        /// </summary>
        private Microsoft.Office.Core.DocumentProperty m_obj;
        /// <summary>
        /// Kept so the finalizer removes the same registry entry the constructor added.
        /// </summary>
        private WeakWrapper<DocumentProperty> m_WeakWrapper;

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentProperty
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperty</param>
        public static DocumentProperty Create(Microsoft.Office.Core.DocumentProperty obj)
        {
            DocumentProperty _wrapper = null;
            
            // A null interop property produces a null wrapper.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // Builds a wrapper only when the registry has none for this key.
                if (_wrapper == null)
                {
                    _wrapper = new DocumentProperty(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentProperty
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperty</param>
        public static DocumentProperty Create(object obj)
        {
            // Returns an existing wrapper unchanged, or null for any other non-interop value.
            if (!(obj is Microsoft.Office.Core.DocumentProperty))
            {
            return obj as DocumentProperty;
        }
            return Create((Microsoft.Office.Core.DocumentProperty)obj);
        }

        /// <summary>
        /// the DocumentProperty view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperty</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.DocumentProperty.)</param>
        private DocumentProperty(Microsoft.Office.Core.DocumentProperty obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<DocumentProperty>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DocumentProperty()
        {
            // Unregisters this wrapper on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        private static WrapperDictionary<DocumentProperty> s_Instances = new WrapperDictionary<DocumentProperty>();

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public int Creator
		{
			get
			{
				return(m_obj.Creator);
			}
		}

		public void Delete()
		{
// Deletes the underlying property; the wrapper remains registered until it is finalized.
m_obj.Delete();
		}

		public string LinkSource
		{
			get
			{
				return(m_obj.LinkSource);
			}
			set
			{
				// There is no validation here, so any rejection of the value comes from the
				// interop setter.
				m_obj.LinkSource = value;
			}
		}

		public bool LinkToContent
		{
			get
			{
				return(m_obj.LinkToContent);
			}
			set
			{
				m_obj.LinkToContent = value;
			}
		}

		public string Name
		{
			get
			{
				return(m_obj.Name);
			}
			set
			{
				m_obj.Name = value;
			}
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}

		/// <summary>
		/// The getter and setter cast between the interop enum and the framework enum, whose
		/// values match by number.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoDocProperties Type
		{
			get
			{
				return((Prirevia.Office.Framework.Core.MsoDocProperties)m_obj.Type);
			}
			set
			{
				m_obj.Type = (Microsoft.Office.Core.MsoDocProperties)value;
			}
		}

		public object Value
		{
			get
			{
				return(m_obj.Value);
			}
			set
			{
				// The value passes through as object in both directions, with no conversion.
				m_obj.Value = value;
			}
		}
    }
}
