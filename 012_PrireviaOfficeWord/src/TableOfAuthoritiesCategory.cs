using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents an Table of Authorities entry category. 
    /// </summary>
    public class TableOfAuthoritiesCategory : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.TableOfAuthoritiesCategory
    {
        /// <summary>
        /// The native category this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory m_obj;
        /// <summary>
        /// Shared cache that keeps one TableOfAuthoritiesCategory wrapper per native object while
        /// it lives.
        /// </summary>
        static private WrapperDictionary<TableOfAuthoritiesCategory> s_Instances = new WrapperDictionary<TableOfAuthoritiesCategory>();
        /// <summary>
        /// Kept so the finalizer can remove exactly this wrapper's cache entry.
        /// </summary>
        WeakWrapper<TableOfAuthoritiesCategory> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static TableOfAuthoritiesCategory Create(Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory obj)
        {
            // A null native category yields a null wrapper.
            TableOfAuthoritiesCategory wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A cached wrapper for the same native object is returned when one is alive.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor adds the new wrapper to the cache.
                    wrapper = new TableOfAuthoritiesCategory(obj, key);
                }
            }
            return wrapper;
        }

        public static TableOfAuthoritiesCategory Create(object obj)
        {
            // Non-native input passes through as a wrapper, or null if it is neither.
            if (!(obj is Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory))
            {
                return obj as TableOfAuthoritiesCategory;
            }
            return Create(obj as Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory);
        }

        private TableOfAuthoritiesCategory(Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<TableOfAuthoritiesCategory>(key, this);
            // Registered at construction, so the identity stays stable across Create calls.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~TableOfAuthoritiesCategory()
        {
            // Clears the cache entry when the wrapper is collected.
            s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        #endregion

        #region TableOfAuthoritiesCategory Members

        /// <summary>
        /// Returns an Application object that represents the Microsoft Word application.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created.
        /// </summary>
        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        /// <summary>
        /// Returns the index number that corresponds to a TableOfAuthoritiesCategory object.
        /// </summary>
        public int Index
        {
            get
            {
                return this.m_obj.Index;
            }
        }

        /// <summary>
        /// Returns or sets the name of a standard or custom category used when marking citations in a table of authorities.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_obj.Name;
            }
            set
            {
                // The name is forwarded unchanged; any checks are left to the native property.
                this.m_obj.Name = value;
            }
        }

        /// <summary>
        /// Returns the parent object for the specified object.
        /// </summary>
        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        #endregion

    }
}
