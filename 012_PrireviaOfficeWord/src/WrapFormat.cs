/*
 * Wraps a Word text-wrapping format object behind the framework WrapFormat interface, forwarding
 * every property read and write to the held COM object. Wrappers come only from Create. Create
 * builds a WeakKey, reuses an entry from the static s_Instances registry when the lookup finds
 * one, and otherwise constructs a wrapper that registers itself. The finalizer removes the entry.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class WrapFormat: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.WrapFormat
    {
        /// <summary>
        /// The wrapped COM object. Create never constructs a wrapper for null, so it is set in
        /// every instance.
        /// </summary>
        private Microsoft.Office.Interop.Word.WrapFormat m_obj;
        /// <summary>
        /// Shared by all WrapFormat wrappers. Entries are added in the constructor and removed in
        /// the finalizer.
        /// </summary>
        private static WrapperDictionary<Prirevia.Office.Word.WrapFormat> s_Instances = new WrapperDictionary<Prirevia.Office.Word.WrapFormat>();
        /// <summary>
        /// Kept so the finalizer removes the same entry the constructor added.
        /// </summary>
        private WeakWrapper<Prirevia.Office.Word.WrapFormat> m_WeakWrapper;

        /// <summary>
        /// Returns null for null input. Otherwise it returns the registered wrapper when Find
        /// matches the key, and constructs one only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.WrapFormat Create(Microsoft.Office.Interop.Word.WrapFormat obj)
        {
            Prirevia.Office.Word.WrapFormat wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.WrapFormat(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An interop WrapFormat goes to the typed overload. An existing wrapper is returned as is,
        /// and anything else, including null, becomes null.
        /// </summary>
        public static Prirevia.Office.Word.WrapFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.WrapFormat))
            {
                return obj as Prirevia.Office.Word.WrapFormat;
            }
            return Create(obj as Microsoft.Office.Interop.Word.WrapFormat);
        }

        private WrapFormat(Microsoft.Office.Interop.Word.WrapFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.WrapFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~WrapFormat() 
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

        #region Properties

        /// <summary>
        /// The int is passed to Word unchanged in both directions. No validation happens here.
        /// </summary>
        public int AllowOverlap
        {
            get
            {
                return (m_obj.AllowOverlap);
            }
            set
            {
                m_obj.AllowOverlap = value;
            }
        }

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

        /// <summary>
        /// The four Distance properties pass float values straight to Word, so any range checking
        /// is Word's.
        /// </summary>
        public float DistanceBottom
        {
            get
            {
                return (m_obj.DistanceBottom);
            }
            set
            {
                m_obj.DistanceBottom = value;
            }
        }

        public float DistanceLeft
        {
            get
            {
                return (m_obj.DistanceLeft);
            }
            set
            {
                m_obj.DistanceLeft = value;
            }
        }

        public float DistanceRight
        {
            get
            {
                return (m_obj.DistanceRight);
            }
            set
            {
                m_obj.DistanceRight = value;
            }
        }

        public float DistanceTop
        {
            get
            {
                return (m_obj.DistanceTop);
            }
            set
            {
                m_obj.DistanceTop = value;
            }
        }

        /// <summary>
        /// Returned as Word's raw COM object, not wrapped.
        /// </summary>
        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        /// <summary>
        /// The setter converts the framework value with an explicit cast to the interop enum. Type
        /// does the same with WdWrapType.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdWrapSideType Side
        {
            get
            {
                return (m_obj.Side);
            }
            set
            {
                m_obj.Side = (Microsoft.Office.Interop.Word.WdWrapSideType)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdWrapType Type
        {
            get
            {
                return (m_obj.Type);
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.Word.WdWrapType)value;
            }
        }

        #endregion
    }
}
