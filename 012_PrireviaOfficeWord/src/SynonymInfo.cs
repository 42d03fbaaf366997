using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents a single instance of synonym information.
    /// </summary>
    public class SynonymInfo : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.SynonymInfo
    {
        /// <summary>
        /// The native synonym information this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.SynonymInfo m_obj;
        /// <summary>
        /// Shared cache that keeps one SynonymInfo wrapper per native object while it lives.
        /// </summary>
        static private WrapperDictionary<SynonymInfo> s_Instances = new WrapperDictionary<SynonymInfo>();
        /// <summary>
        /// Kept so the finalizer can remove this wrapper's entry from the cache.
        /// </summary>
        WeakWrapper<SynonymInfo> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static SynonymInfo Create(Microsoft.Office.Interop.Word.SynonymInfo obj)
        {
            // Null input gives a null wrapper.
            SynonymInfo wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A cached wrapper for the same native object is returned when one is still alive.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor stores the new wrapper in the cache.
                    wrapper = new SynonymInfo(obj, key);
                }
            }
            return wrapper;
        }

        public static SynonymInfo Create(object obj)
        {
            // Non-native input is returned only if it already is a SynonymInfo wrapper, otherwise
            // null.
            if (!(obj is Microsoft.Office.Interop.Word.SynonymInfo))
            {
                return obj as SynonymInfo;
            }
            return Create(obj as Microsoft.Office.Interop.Word.SynonymInfo);
        }

        private SynonymInfo(Microsoft.Office.Interop.Word.SynonymInfo obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SynonymInfo>(key, this);
            // Registered on construction so later Create calls reuse this instance.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SynonymInfo()
        {
            // Removes the cache entry once this wrapper has been collected.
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

        #region SynonymInfo Members

        /// <summary>
        /// Returns antonyms for the word under investigation.
        /// </summary>
        public object AntonymList
        {
            get
            {
                // Returned as the raw native value; unlike object results elsewhere in this class,
                // it is not wrapped.
                return this.m_obj.AntonymList;
            }
        }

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
        /// Returns True if the word under investigation appears in the dictionary.
        /// </summary>
        public bool Found
        {
            get
            {
                return this.m_obj.Found;
            }
        }

        /// <summary>
        /// Returns the number of meanings for the word under investigation.
        /// </summary>
        public int MeaningCount
        {
            get
            {
                return this.m_obj.MeaningCount;
            }
        }

        /// <summary>
        /// Returns a list of meanings for the word under investigation.
        /// </summary>
        public object MeaningList
        {
            get
            {
                // Passed through as a raw object, just like the other list properties here.
                return this.m_obj.MeaningList;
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
        /// Returns a list of parts of speech for the word under investigation.
        /// </summary>
        public object PartOfSpeechList
        {
            get
            {
                return this.m_obj.PartOfSpeechList;
            }
        }

        /// <summary>
        /// Returns a list of related expressions for the word under investigation.
        /// </summary>
        public object RelatedExpressionList
        {
            get
            {
                return this.m_obj.RelatedExpressionList;
            }
        }

        /// <summary>
        /// Returns a list of related nouns for the word under investigation.
        /// </summary>
        public object RelatedWordList
        {
            get
            {
                return this.m_obj.RelatedWordList;
            }
        }

        public object get_SynonymList(ref object Meaning)
        {
            return this.m_obj.get_SynonymList(ref Meaning);
        }

        /// <summary>
        /// Returns the word under investigation.
        /// </summary>
        public string Word
        {
            get
            {
                return this.m_obj.Word;
            }
        }

        #endregion

    }
}
