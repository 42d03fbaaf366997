using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents a table of authorities. Using this object, you can return, create, update, and format tables of authorities (tables of cases).
    /// </summary>
    public class TableOfAuthorities : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.TableOfAuthorities
    {
        /// <summary>
        /// The native table of authorities this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.TableOfAuthorities m_obj;
        /// <summary>
        /// Shared cache that keeps one TableOfAuthorities wrapper per native object while it lives.
        /// </summary>
        static private WrapperDictionary<TableOfAuthorities> s_Instances = new WrapperDictionary<TableOfAuthorities>();
        /// <summary>
        /// Kept so the finalizer can remove this wrapper's cache entry.
        /// </summary>
        WeakWrapper<TableOfAuthorities> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static TableOfAuthorities Create(Microsoft.Office.Interop.Word.TableOfAuthorities obj)
        {
            // Null input gives a null wrapper.
            TableOfAuthorities wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // An existing wrapper for this native object is reused.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor registers the new wrapper in the cache.
                    wrapper = new TableOfAuthorities(obj, key);
                }
            }
            return wrapper;
        }

        public static TableOfAuthorities Create(object obj)
        {
            // Non-native input is returned as a wrapper if it already is one, otherwise null.
            if (!(obj is Microsoft.Office.Interop.Word.TableOfAuthorities))
            {
                return obj as TableOfAuthorities;
            }
            return Create(obj as Microsoft.Office.Interop.Word.TableOfAuthorities);
        }

        private TableOfAuthorities(Microsoft.Office.Interop.Word.TableOfAuthorities obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<TableOfAuthorities>(key, this);
            // Cached from construction so later Create calls return this instance.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~TableOfAuthorities()
        {
            // Removes the cache entry once this wrapper is collected.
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

        #region TableOfAuthorities Members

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
        /// Returns or sets a bookmark used to identify which elements to include in the table of authorities.
        /// </summary>
        public string Bookmark
        {
            get
            {
                return this.m_obj.Bookmark;
            }
            set
            {
                this.m_obj.Bookmark = value;
            }
        }

        /// <summary>
        /// Returns or sets a number corresponding to one of the 16 standard categories for indexing different types of legal citations. Read/write Long.
        /// </summary>
        public int Category
        {
            get
            {
                return this.m_obj.Category;
            }
            set
            {
                // The value is passed through unchecked; any range check is left to the native
                // property.
                this.m_obj.Category = value;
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
        /// Deletes the specified table of authorities.
        /// </summary>
        public void Delete()
        {
            this.m_obj.Delete();
        }

        /// <summary>
        /// Returns or sets the character inserted between the citation and the corresponding page number in an index of authorities.
        /// </summary>
        public string EntrySeparator
        {
            get
            {
                return this.m_obj.EntrySeparator;
            }
            set
            {
                // Stored as given; no length or content check is made here.
                this.m_obj.EntrySeparator = value;
            }
        }

        /// <summary>
        /// Returns or sets a value indicating whether to include category headings in a table of authorities.
        /// </summary>
        public bool IncludeCategoryHeader
        {
            get
            {
                return this.m_obj.IncludeCategoryHeader;
            }
            set
            {
                this.m_obj.IncludeCategoryHeader = value;
            }
        }

        /// <summary>
        /// Returns or sets a caption label used as a basis for cross-referencing items in a table of authorities to a list of figures or other table of authorities.
        /// </summary>
        public string IncludeSequenceName
        {
            get
            {
                return this.m_obj.IncludeSequenceName;
            }
            set
            {
                this.m_obj.IncludeSequenceName = value;
            }
        }

        /// <summary>
        /// True if direct formatting applied to citations is preserved in the table of authorities.
        /// </summary>
        public bool KeepEntryFormatting
        {
            get
            {
                return this.m_obj.KeepEntryFormatting;
            }
            set
            {
                this.m_obj.KeepEntryFormatting = value;
            }
        }

        /// <summary>
        /// Returns or sets the character Microsoft Word inserts between page numbers in a table of authorities.
        /// </summary>
        public string PageNumberSeparator
        {
            get
            {
                return this.m_obj.PageNumberSeparator;
            }
            set
            {
                this.m_obj.PageNumberSeparator = value;
            }
        }

        /// <summary>
        /// Returns or sets the character(s) that separates the beginning and ending page numbers for a range of pages.
        /// </summary>
        public string PageRangeSeparator
        {
            get
            {
                return this.m_obj.PageRangeSeparator;
            }
            set
            {
                this.m_obj.PageRangeSeparator = value;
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

        /// <summary>
        /// Returns or sets a value indicating whether to replace page numbers above a certain number with the term "passim" in a table of authorities. 
        /// </summary>
        public bool Passim
        {
            get
            {
                return this.m_obj.Passim;
            }
            set
            {
                this.m_obj.Passim = value;
            }
        }

        /// <summary>
        /// Returns a Range object that represents the contiguous range of text and/or graphics in a table of authorities that was enclosed in a { TOA } field.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                // Wraps the field's result range; a null native range gives a null wrapper.
                return Prirevia.Office.Word.Range.Create(this.m_obj.Range);
            }
        }

        /// <summary>
        /// Returns or sets the character(s) used as a separator between legal citations and their corresponding page numbers in a table of authorities.
        /// </summary>
        public string Separator
        {
            get
            {
                return this.m_obj.Separator;
            }
            set
            {
                this.m_obj.Separator = value;
            }
        }

        /// <summary>
        /// Returns or sets the character Microsoft Word inserts between an entry and its page number in an index of authorities.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdTabLeader TabLeader
        {
            get
            {
                Microsoft.Office.Interop.Word.WdTabLeader backingValue = this.m_obj.TabLeader;
                // The native tab leader is translated to the framework enum.
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdTabLeader(backingValue);
            }
            set
            {
                // Translated to the native enum before it is assigned.
                Microsoft.Office.Interop.Word.WdTabLeader native_prop = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdTabLeader(value);
                this.m_obj.TabLeader = native_prop;
            }
        }

        /// <summary>
        /// Updates the specified table of authorities.
        /// </summary>
        public void Update()
        {
            // Forwarded directly; any refresh of the content is done by the native object.
            this.m_obj.Update();
        }

        #endregion

    }
}
