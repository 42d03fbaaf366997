/*
 * Wraps one Word XML namespace behind the framework XMLNamespace interface and forwards calls to
 * the held COM object. The per-user settings (alias, location, default transform) are exposed as
 * get_ and set_ method pairs that take an AllUsers flag and pass it to Word unchanged. Transforms
 * are unwrapped on the way in and wrapped on the way out. Create and the finalizer manage the
 * static s_Instances registry the same way as the other wrappers.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class XMLNamespace: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.XMLNamespace
    {
        private Microsoft.Office.Interop.Word.XMLNamespace m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.XMLNamespace> s_Instances = new WrapperDictionary<Prirevia.Office.Word.XMLNamespace>();
        private WeakWrapper<Prirevia.Office.Word.XMLNamespace> m_WeakWrapper;

        /// <summary>
        /// Returns null for null input. Otherwise it reuses the wrapper Find returns, or constructs
        /// one when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.XMLNamespace Create(Microsoft.Office.Interop.Word.XMLNamespace obj)
        {
            Prirevia.Office.Word.XMLNamespace wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.XMLNamespace(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An existing XMLNamespace wrapper is returned unchanged, and any other non-interop value
        /// becomes null.
        /// </summary>
        public static Prirevia.Office.Word.XMLNamespace Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.XMLNamespace))
            {
                return obj as Prirevia.Office.Word.XMLNamespace;
            }
            return Create(obj as Microsoft.Office.Interop.Word.XMLNamespace);
        }

        private XMLNamespace(Microsoft.Office.Interop.Word.XMLNamespace obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.XMLNamespace>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~XMLNamespace() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get 
            {
                return (m_obj);
            }
        }

        #region Methods

        /// <summary>
        /// Document is forwarded by reference as given and is not unwrapped.
        /// </summary>
        public void AttachToDocument(ref object Document)
        {
            m_obj.AttachToDocument(ref Document);
        }

        /// <summary>
        /// Calls Word's Delete on the held COM object. This wrapper stays registered until it is
        /// collected.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        /// <summary>
        /// AllUsers selects which setting Word reads; the flag is passed through unchanged.
        /// get_Location works the same way.
        /// </summary>
        public string get_Alias(bool AllUsers)
        {
            return m_obj.get_Alias(AllUsers);
        }

        /// <summary>
        /// Word's transform is wrapped through XSLTransform.Create. A null from Word comes back as
        /// null.
        /// </summary>
        public Prirevia.Office.Framework.Word.XSLTransform get_DefaultTransform(bool AllUsers)
        {
            return XSLTransform.Create(m_obj.get_DefaultTransform(AllUsers));
        }

        public string get_Location(bool AllUsers)
        {
            return m_obj.get_Location(AllUsers);
        }

        public void set_Alias(bool AllUsers, string prop)
        {
            m_obj.set_Alias(AllUsers, prop);
        }

        /// <summary>
        /// prop must be non-null, because its COM object is read. The cast uses as, so an
        /// underlying object that is not an interop XSLTransform reaches Word as null.
        /// </summary>
        public void set_DefaultTransform(bool AllUsers, Prirevia.Office.Framework.Word.XSLTransform prop)
        {
            m_obj.set_DefaultTransform(AllUsers, prop.UnderlyingCOMObject as Microsoft.Office.Interop.Word.XSLTransform);
        }

        public void set_Location(bool AllUsers, string prop)
        {
            m_obj.set_Location(AllUsers, prop);
        }

        #endregion

        #region Properties

        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        public string URI
        {
            get
            {
                return (m_obj.URI);
            }
        }

        /// <summary>
        /// Wrapped on each read through XSLTransforms.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.XSLTransforms XSLTransforms
        {
            get
            {
                return Prirevia.Office.Word.XSLTransforms.Create(m_obj.XSLTransforms);
            }
        }

        #endregion
    }
}
