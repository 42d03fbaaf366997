/*
 * Wraps an interop file search object. The wrapper keeps no search state of its own: each criteria
 * setter writes to m_obj, and NewSearch, RefreshScopes and Execute call that same object. Child
 * collections (file types, found files, property tests, search folders and scopes) are re-read on
 * every access and wrapped through their own Create methods. Enum-typed criteria are cast by
 * number between the interop and framework enums. Instances come from Create and are tracked in
 * s_Instances by WeakKey until finalized.
 */
namespace Prirevia.Office.Core
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileSearch : IWrapperObject, Prirevia.Office.Framework.Core.FileSearch
    {
        /// <summary>
        /// The interop search that holds every criterion set through this wrapper.
        /// </summary>
        private Microsoft.Office.Core.FileSearch m_obj;
        /// <summary>
        /// The registry entry that the finalizer removes.
        /// </summary>
        private WeakWrapper<FileSearch> m_WeakWrapper;

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileSearch
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileSearch</param>
        public static FileSearch Create(Microsoft.Office.Core.FileSearch obj)
        {
            FileSearch _wrapper = null;
            
            // A null search yields a null wrapper.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // A wrapper is constructed and registered only when none is found for the key.
                if (_wrapper == null)
                {
                    _wrapper = new FileSearch(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileSearch
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileSearch</param>
        public static FileSearch Create(object obj)
        {
            // Returns an existing wrapper as-is, or null for other non-interop arguments.
            if (!(obj is Microsoft.Office.Core.FileSearch))
            {
            return obj as FileSearch;
        }
            return Create((Microsoft.Office.Core.FileSearch)obj);
        }

        /// <summary>
        /// the FileSearch view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileSearch</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileSearch.)</param>
        private FileSearch(Microsoft.Office.Core.FileSearch obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileSearch>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileSearch()
        {
            // Unregisters this wrapper when it is finalized.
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
        private static WrapperDictionary<FileSearch> s_Instances = new WrapperDictionary<FileSearch>();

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

		public int Execute(Prirevia.Office.Framework.Core.MsoSortBy SortBy, Prirevia.Office.Framework.Core.MsoSortOrder SortOrder, bool AlwaysAccurate)
		{
			// Execute returns the interop call's int result unchanged.
			return(m_obj.Execute(SortBy, SortOrder, AlwaysAccurate));
		}

		public string FileName
		{
			get
			{
				return(m_obj.FileName);
			}
			set
			{
				m_obj.FileName = value;
			}
		}

		public Prirevia.Office.Framework.Core.MsoFileType FileType
		{
			get
			{
				// Both accessors cast by number, so the framework MsoFileType must share the
				// interop values.
				return((Prirevia.Office.Framework.Core.MsoFileType)m_obj.FileType);
			}
			set
			{
				m_obj.FileType = (Microsoft.Office.Core.MsoFileType)value;
			}
		}

		public Prirevia.Office.Framework.Core.FileTypes FileTypes
		{
			get
			{
				// Wrapped on every read; FileTypes.Create reuses the registered wrapper when its
				// registry finds the interop collection.
				return(Prirevia.Office.Core.FileTypes.Create(m_obj.FileTypes));
			}
		}

		/// <summary>
		/// The framework type is FoundFiles1, while the wrapper comes from
		/// Prirevia.Office.Core.FoundFiles.Create. It is re-read on each access, so it reflects the
		/// latest Execute.
		/// </summary>
		public Prirevia.Office.Framework.Core.FoundFiles1 FoundFiles
		{
			get
			{
				return(Prirevia.Office.Core.FoundFiles.Create(m_obj.FoundFiles));
			}
		}

		public Prirevia.Office.Framework.Core.MsoLastModified LastModified
		{
			get
			{
				// Converts between the two last-modified enums by numeric cast in both directions.
				return((Prirevia.Office.Framework.Core.MsoLastModified)m_obj.LastModified);
			}
			set
			{
				m_obj.LastModified = (Microsoft.Office.Core.MsoLastModified)value;
			}
		}

		public string LookIn
		{
			get
			{
				return(m_obj.LookIn);
			}
			set
			{
				m_obj.LookIn = value;
			}
		}

		public bool MatchAllWordForms
		{
			get
			{
				return(m_obj.MatchAllWordForms);
			}
			set
			{
				m_obj.MatchAllWordForms = value;
			}
		}

		public bool MatchTextExactly
		{
			get
			{
				return(m_obj.MatchTextExactly);
			}
			set
			{
				m_obj.MatchTextExactly = value;
			}
		}

		public void NewSearch()
		{
// Forwarded only; the wrapper has no state of its own to reset.
m_obj.NewSearch();
		}

		public Prirevia.Office.Framework.Core.PropertyTests PropertyTests
		{
			get
			{
				// Each read wraps the interop PropertyTests afresh through PropertyTests.Create.
				return(Prirevia.Office.Core.PropertyTests.Create(m_obj.PropertyTests));
			}
		}

		public void RefreshScopes()
		{
// Forwards to the interop object; scope and folder wrappers obtained earlier are not refreshed
// here.
m_obj.RefreshScopes();
		}

		public Prirevia.Office.Framework.Core.SearchFolders SearchFolders
		{
			get
			{
				// Re-read and wrapped through SearchFolders.Create on every access.
				return(Prirevia.Office.Core.SearchFolders.Create(m_obj.SearchFolders));
			}
		}

		public Prirevia.Office.Framework.Core.SearchScopes SearchScopes
		{
			get
			{
				// Re-read and wrapped through SearchScopes.Create on every access.
				return(Prirevia.Office.Core.SearchScopes.Create(m_obj.SearchScopes));
			}
		}

		public bool SearchSubFolders
		{
			get
			{
				return(m_obj.SearchSubFolders);
			}
			set
			{
				m_obj.SearchSubFolders = value;
			}
		}

		public string TextOrProperty
		{
			get
			{
				return(m_obj.TextOrProperty);
			}
			set
			{
				m_obj.TextOrProperty = value;
			}
		}
    }
}
