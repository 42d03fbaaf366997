using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents a master document subdocument.
    /// </summary>
    public class Subdocument : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Subdocument
    {
        /// <summary>
        /// The native subdocument this wrapper forwards to; assigned once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.Subdocument m_obj;
        /// <summary>
        /// Shared cache that keeps one Subdocument wrapper per native object while the wrapper is
        /// alive.
        /// </summary>
        static private WrapperDictionary<Subdocument> s_Instances = new WrapperDictionary<Subdocument>();
        /// <summary>
        /// Remembered so the finalizer can remove this wrapper's own cache entry.
        /// </summary>
        WeakWrapper<Subdocument> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static Subdocument Create(Microsoft.Office.Interop.Word.Subdocument obj)
        {
            // A null native object gives a null wrapper.
            Subdocument wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // An existing wrapper for the same native object is returned instead of a second
                // one.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor adds the new wrapper to the cache.
                    wrapper = new Subdocument(obj, key);
                }
            }
            return wrapper;
        }

        public static Subdocument Create(object obj)
        {
            // Non-native input is returned as a wrapper if it already is one, otherwise null.
            if (!(obj is Microsoft.Office.Interop.Word.Subdocument))
            {
                return obj as Subdocument;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Subdocument);
        }

        private Subdocument(Microsoft.Office.Interop.Word.Subdocument obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Subdocument>(key, this);
            // The wrapper is cached from construction on, so later Create calls find it.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~Subdocument()
        {
            // Removes the cache entry when the wrapper is collected.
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

        #region Subdocument Members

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
        /// Collapses a Subdocument object in a master document.
        /// </summary>
        public void Delete()
        {
            this.m_obj.Delete();
        }

        /// <summary>
        /// Returns True if a Subdocument object contains a master document file on disk.
        /// </summary>
        public bool HasFile
        {
            get
            {
                return this.m_obj.HasFile;
            }
        }

        /// <summary>
        /// Returns the heading level of a Subdocument object.
        /// </summary>
        public int Level
        {
            get
            {
                return this.m_obj.Level;
            }
        }

        /// <summary>
        /// Returns or sets whether a Subdocument object is locked.
        /// </summary>
        public bool Locked
        {
            get
            {
                return this.m_obj.Locked;
            }
            set
            {
                this.m_obj.Locked = value;
            }
        }

        /// <summary>
        /// Returns the name of a Subdocument object.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_obj.Name;
            }
        }

        /// <summary>
        /// Opens a subdocument in the specified master document.
        /// </summary>
        public Prirevia.Office.Framework.Word.Document Open()
        {
            // The opened document comes back wrapped, or null if the native call returns null.
            return Prirevia.Office.Word.Document.Create(this.m_obj.Open());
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
        /// Returns the path to a Subdocument object.
        /// </summary>
        public string Path
        {
            get
            {
                return this.m_obj.Path;
            }
        }

        /// <summary>
        /// 	Returns a Range object that represents the contiguous range of text and/or graphics in an object.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(this.m_obj.Range);
            }
        }

        /// <summary>
        /// Splits a Subdocument object in a master document.
        /// </summary>
        public void Split(Prirevia.Office.Framework.Word.Range Range)
        {
            // The range must be a wrapper over a native Range; any other object is passed on as
            // null by the cast, and a null range throws here.
            this.m_obj.Split(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
        }

        #endregion

    }
}
