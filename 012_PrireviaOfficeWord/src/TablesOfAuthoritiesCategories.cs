/*
 * Wraps Word's collection of table-of-authorities categories behind the framework interface,
 * keeping at most one wrapper per COM collection in a class-wide registry. Create finds or builds
 * the wrapper, the private constructor registers it, and the finalizer unregisters it. Single
 * categories are reached only through get_Item or enumeration, and each category COM object is
 * wrapped by TableOfAuthoritiesCategory.Create.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    public class TablesOfAuthoritiesCategories : IWrapperObject, Framework.Word.TablesOfAuthoritiesCategories
    {
        #region Private fields

        /// <summary>
        /// The wrapped COM collection, set once in the constructor and read by every member.
        /// </summary>
        private Word.TablesOfAuthoritiesCategories m_obj;
        /// <summary>
        /// Shared by all instances of this class; Create looks here first so the same COM
        /// collection can map to one wrapper.
        /// </summary>
        private static WrapperDictionary<TablesOfAuthoritiesCategories> s_Instances =
            new WrapperDictionary<TablesOfAuthoritiesCategories>();
        /// <summary>
        /// Kept so the finalizer can remove the same entry the constructor added.
        /// </summary>
        private WeakWrapper<TablesOfAuthoritiesCategories> m_WeakWrapper;
        /// <summary>
        /// Replaced by each GetEnumerator call with a fresh list of wrapped categories.
        /// </summary>
        private global::System.Collections.Generic.List<TableOfAuthoritiesCategory> m_Enumerable;
        #endregion
        #region Public static methods

        public static TablesOfAuthoritiesCategories Create(Word.TablesOfAuthoritiesCategories obj)
        {
            TablesOfAuthoritiesCategories inst = null;
            // A null COM object returns null.
            if (obj != null)
            {
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                // Only a miss builds a wrapper, which registers itself in its constructor.
                if (inst == null)
                {
                    inst = new TablesOfAuthoritiesCategories(obj, WeakKey);
                }
            }
            return inst;
        }
        public static TablesOfAuthoritiesCategories Create(object obj)
        {
            // Non-interop input goes through the as cast: an existing wrapper passes through
            // unchanged, while null or any other type yields null.
            if (!(obj is Word.TablesOfAuthoritiesCategories))
                return obj as TablesOfAuthoritiesCategories;
            else
                return Create(obj as Word.TablesOfAuthoritiesCategories);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Private so that only Create constructs; the COM object is stored before the wrapper is
        /// registered.
        /// </summary>
        private TablesOfAuthoritiesCategories(Word.TablesOfAuthoritiesCategories obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TablesOfAuthoritiesCategories>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Unregisters on finalization, so a later Create for the same COM object makes a new
        /// wrapper.
        /// </summary>
        ~TablesOfAuthoritiesCategories()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion
        #region IWrapperObject implementation

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
        #endregion
        #region Public properties

            /// <summary>
            /// Returns the Application object that represents the Word application. Read-only.
            /// </summary>
            public Framework.Word.Application Application
            {
                get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
            }
        
            /// <summary>
            /// Returns the number of items in a collection. Read-only.
            /// </summary>
            public int Count
            {
                get { return m_obj.Count; }
            }
        
            /// <summary>
            /// Returns a 32-bit integer indicating the application in which an object was 
            /// created. Read-only.
            /// </summary>
            public int Creator
            {
                get { return m_obj.Creator; }
            }
        
            /// <summary>
            /// Returns an object that represents the parent object of the specified object. 
            /// Read-only.
            /// </summary>
            public object Parent
            {
                get { return m_obj.Parent; }
            }


        #endregion
        /// <summary>
        /// Index is forwarded by reference to the COM Item method, and the category it returns is
        /// wrapped; a null result gives null.
        /// </summary>
        public Prirevia.Office.Framework.Word.TableOfAuthoritiesCategory get_Item(ref object Index)
        {
            return TableOfAuthoritiesCategory.Create(m_obj.Item(ref Index));
        }

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // The list is rebuilt on every call, and all categories are wrapped before the
            // enumerator is returned, so iteration sees the collection as it was at this call.
            m_Enumerable = new global::System.Collections.Generic.List<TableOfAuthoritiesCategory>();
            foreach(Microsoft.Office.Interop.Word.TableOfAuthoritiesCategory item in m_obj)
            {
                m_Enumerable.Add(TableOfAuthoritiesCategory.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        }
}
#pragma warning restore 1591
