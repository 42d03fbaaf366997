/*
 * Lets callers use an Office COM IFind search object through the framework's IFind interface
 * instead of the interop type. Instances come only from the static Create methods. Create looks in
 * the class-wide s_Instances registry under a WeakKey built from the COM object, and builds a new
 * wrapper only when none is found. The constructor registers each new wrapper and the finalizer
 * removes that entry. Every other member forwards straight to m_obj: enums are converted by
 * numeric value, and the Results collection is wrapped in IFoundFiles.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class IFind:
        IWrapperObject,
        Prirevia.Office.Framework.Core.IFind
    {
        /// <summary>
        /// The interop object that every member forwards to. It is set once in the constructor and
        /// never reassigned, so a wrapper stays bound to one COM object for its whole life.
        /// </summary>
        private Microsoft.Office.Core.IFind m_obj;
        /// <summary>
        /// The entry this wrapper placed in s_Instances, kept so the finalizer removes exactly that
        /// entry and no other.
        /// </summary>
        private WeakWrapper<IFind> m_WeakWrapper;
        /// <summary>
        /// Shared by all IFind wrappers. Create searches it before constructing, so a COM object
        /// whose key is already registered maps back to the wrapper made earlier.
        /// </summary>
        static WrapperDictionary<IFind> s_Instances = new WrapperDictionary<IFind>();

        /// <summary>
        /// Returns null for a null COM object without touching the registry. Otherwise it builds a
        /// WeakKey from obj and asks s_Instances for a wrapper registered under it. Only on a miss
        /// does it call the private constructor, which registers the new wrapper so a later Create
        /// with a matching key takes the Find path.
        /// </summary>
        public static IFind Create(Microsoft.Office.Core.IFind obj)
        {
            IFind instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new IFind(obj, key);
                }
            }
            return instance;
        }

        /// <summary>
        /// An interop IFind is wrapped through the typed overload. Any other value goes through
        /// "as", so an existing IFind wrapper comes back unchanged and anything else, or null,
        /// gives null.
        /// </summary>
        public static IFind Create(object obj)
        {
            return obj is Microsoft.Office.Core.IFind ? Create(obj as Microsoft.Office.Core.IFind) : obj as IFind;
        }

        /// <summary>
        /// Private, so Create's registry lookup always runs before a wrapper is built.
        /// m_WeakWrapper is assigned before Add, so the registered entry and the field the
        /// finalizer reads are the same object.
        /// </summary>
        private IFind(Microsoft.Office.Core.IFind obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<IFind>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Undoes the constructor's Add when the garbage collector finalizes this wrapper.
        /// </summary>
        ~IFind()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Hands out the raw interop object for code that must pass it back to COM calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        /// <summary>
        /// A plain get/set pass-through with no validation. Null or unusual strings reach the COM
        /// object as given, and any exception it raises reaches the caller. The other string and
        /// bool properties below behave the same way.
        /// </summary>
        public string Author
        {
            get
            {
                return (m_obj.Author);
            }
            set
            {
                m_obj.Author = value;
            }
        }

        /// <summary>
        /// Typed object in both directions: the setter passes whatever the caller supplies with no
        /// date conversion, and the getter returns the COM value as it comes. DateCreatedTo,
        /// DateSavedFrom and DateSavedTo work the same way.
        /// </summary>
        public object DateCreatedFrom
        {
            get
            {
                return (m_obj.DateCreatedFrom);
            }
            set
            {
                m_obj.DateCreatedFrom = value;
            }
        }

        public object DateCreatedTo
        {
            get
            {
                return (m_obj.DateCreatedTo);
            }
            set
            {
                m_obj.DateCreatedTo = value;
            }
        }

        public object DateSavedFrom
        {
            get
            {
                return (m_obj.DateSavedFrom);
            }
            set
            {
                m_obj.DateSavedFrom = value;
            }
        }

        public object DateSavedTo
        {
            get
            {
                return (m_obj.DateSavedTo);
            }
            set
            {
                m_obj.DateSavedTo = value;
            }
        }

        /// <summary>
        /// The query name is passed unchanged. Load and Save below forward the same way, and none
        /// of them keeps anything in the wrapper.
        /// </summary>
        public void Delete(string bstrQueryName)
        {
            m_obj.Delete(bstrQueryName);
        }

        public void Execute()
        {
            m_obj.Execute();
        }

        public int FileType
        {
            get
            {
                return (m_obj.FileType);
            }
            set
            {
                m_obj.FileType = value;
            }
        }

        public string Keywords
        {
            get
            {
                return (m_obj.Keywords);
            }
            set
            {
                m_obj.Keywords = value;
            }
        }

        /// <summary>
        /// The cast converts between the framework and interop enum types by underlying number, not
        /// by member name, so both enums must give each member the same value. The setter converts
        /// in the other direction.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoFileFindListBy ListBy
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoFileFindListBy)m_obj.ListBy);
            }
            set
            {
                m_obj.ListBy = (Microsoft.Office.Core.MsoFileFindListBy)value;
            }
        }

        public void Load(string bstrQueryName)
        {
            m_obj.Load(bstrQueryName);
        }

        public bool MatchCase
        {
            get
            {
                return (m_obj.MatchCase);
            }
            set
            {
                m_obj.MatchCase = value;
            }
        }

        public string Name
        {
            get
            {
                return (m_obj.Name);
            }
            set
            {
                m_obj.Name = value;
            }
        }

        /// <summary>
        /// Uses the same numeric enum conversion as ListBy. SortBy and View below do too.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoFileFindOptions Options
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoFileFindOptions)m_obj.Options);
            }
            set
            {
                m_obj.Options = (Microsoft.Office.Core.MsoFileFindOptions)value;
            }
        }

        public bool PatternMatch
        {
            get
            {
                return (m_obj.PatternMatch);
            }
            set
            {
                m_obj.PatternMatch = value;
            }
        }

        /// <summary>
        /// Not cached: every read fetches Results from the COM object again and passes it to
        /// IFoundFiles.Create. That call reuses a wrapper when the registry lookup finds one, and
        /// returns null when the COM value is null.
        /// </summary>
        public Prirevia.Office.Framework.Core.IFoundFiles1 Results
        {
            get
            {
                return IFoundFiles.Create(m_obj.Results);
            }
        }

        public void Save(string bstrQueryName)
        {
            m_obj.Save(bstrQueryName);
        }

        public string SavedBy
        {
            get
            {
                return (m_obj.SavedBy);
            }
            set
            {
                m_obj.SavedBy = value;
            }
        }

        public string SearchPath
        {
            get
            {
                return (m_obj.SearchPath);
            }
            set
            {
                m_obj.SearchPath = value;
            }
        }

        public int SelectedFile
        {
            get
            {
                return (m_obj.SelectedFile);
            }
            set
            {
                m_obj.SelectedFile = value;
            }
        }

        /// <summary>
        /// Returns whatever integer the COM Show call produces, without inspecting it.
        /// </summary>
        public int Show()
        {
            return (m_obj.Show());
        }

        public Prirevia.Office.Framework.Core.MsoFileFindSortBy SortBy
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoFileFindSortBy)m_obj.SortBy);
            }
            set
            {
                m_obj.SortBy = (Microsoft.Office.Core.MsoFileFindSortBy)value;
            }
        }

        public bool SubDir
        {
            get
            {
                return (m_obj.SubDir);
            }
            set
            {
                m_obj.SubDir = value;
            }
        }

        public string Subject
        {
            get
            {
                return (m_obj.Subject);
            }
            set
            {
                m_obj.Subject = value;
            }
        }

        public string Text
        {
            get
            {
                return (m_obj.Text);
            }
            set
            {
                m_obj.Text = value;
            }
        }

        public string Title
        {
            get
            {
                return (m_obj.Title);
            }
            set
            {
                m_obj.Title = value;
            }
        }

        public Prirevia.Office.Framework.Core.MsoFileFindView View
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoFileFindView)m_obj.View);
            }
            set
            {
                m_obj.View = (Microsoft.Office.Core.MsoFileFindView)value;
            }
        }

    }
}
