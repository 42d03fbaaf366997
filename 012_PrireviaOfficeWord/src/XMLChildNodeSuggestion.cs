/*
 * Wraps a Word suggestion for a child XML node behind the framework XMLChildNodeSuggestion
 * interface. Reads go straight to the held COM object. Create reuses a wrapper from the static
 * s_Instances registry when its WeakKey lookup finds one; otherwise it constructs one that
 * registers itself, and the finalizer removes the entry. Insert is the one member that takes a
 * framework argument: it unwraps that argument to its COM object before calling Word, and returns
 * the resulting node through XMLNode.Create.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class XMLChildNodeSuggestion: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.XMLChildNodeSuggestion
    {
        private Microsoft.Office.Interop.Word.XMLChildNodeSuggestion m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.XMLChildNodeSuggestion> s_Instances = new WrapperDictionary<Prirevia.Office.Word.XMLChildNodeSuggestion>();
        private WeakWrapper<Prirevia.Office.Word.XMLChildNodeSuggestion> m_WeakWrapper;

        /// <summary>
        /// Null input returns null. Otherwise Find is consulted first, and a new wrapper is
        /// constructed only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.XMLChildNodeSuggestion Create(Microsoft.Office.Interop.Word.XMLChildNodeSuggestion obj)
        {
            Prirevia.Office.Word.XMLChildNodeSuggestion wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.XMLChildNodeSuggestion(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An interop suggestion goes to the typed overload. An existing wrapper is returned
        /// unchanged, and any other value becomes null.
        /// </summary>
        public static Prirevia.Office.Word.XMLChildNodeSuggestion Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.XMLChildNodeSuggestion))
            {
                return obj as Prirevia.Office.Word.XMLChildNodeSuggestion;
            }
            return Create(obj as Microsoft.Office.Interop.Word.XMLChildNodeSuggestion);
        }

        private XMLChildNodeSuggestion(Microsoft.Office.Interop.Word.XMLChildNodeSuggestion obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.XMLChildNodeSuggestion>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~XMLChildNodeSuggestion() 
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
        /// Range must be non-null, because its COM object is read first. It is passed through a
        /// local object since Word's Insert takes a ref object. The node Word creates comes back
        /// wrapped, or null if Word returned null.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLNode Insert(ref Prirevia.Office.Framework.Word.Range Range)
        {
            Object Range_temp = Range.UnderlyingCOMObject;
            return XMLNode.Create(m_obj.Insert(ref Range_temp));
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

        /// <summary>
        /// BaseName and NamespaceURI are plain strings read from Word with nothing added here.
        /// </summary>
        public string BaseName
        {
            get
            {
                return (m_obj.BaseName);
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public string NamespaceURI
        {
            get
            {
                return (m_obj.NamespaceURI);
            }
        }

        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        /// <summary>
        /// Wrapped on each read through XMLSchemaReference.Create, not cached.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLSchemaReference XMLSchemaReference
        {
            get
            {
                return Prirevia.Office.Word.XMLSchemaReference.Create(m_obj.XMLSchemaReference);
            }
        }

        #endregion
    }
}
