using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents a single document in the list of most-recently-used files at the bottom of the Microsoft Word File menu.
	/// </summary>
	public class RecentFile: IWrapperObject, Prirevia.Office.Framework.Word.RecentFile
	{
		/// <summary>
		/// Strong reference to the COM object for as long as this wrapper lives.
		/// </summary>
		private Microsoft.Office.Interop.Word.RecentFile m_obj = null;
		private WeakWrapper<RecentFile> m_WeakWrapper = null;

		/// <summary>
		/// Returns null for null; otherwise reuses the wrapper already registered for this COM
		/// object, or creates and registers a new one.
		/// </summary>
		public static RecentFile Create(Microsoft.Office.Interop.Word.RecentFile obj)
		{
			RecentFile ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new RecentFile(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Raw interop objects go through the cache, existing wrappers are returned unchanged, and
		/// any other input gives null.
		/// </summary>
		public static RecentFile Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.RecentFile) ? Create((Microsoft.Office.Interop.Word.RecentFile)obj) : obj as RecentFile;
		}

		private RecentFile(Microsoft.Office.Interop.Word.RecentFile obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RecentFile>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer drops the registration so the shared dictionary does not hold collected
		/// wrappers.
		/// </summary>
		~RecentFile()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region Properties

		/// <summary>
		/// Returns the underlying COM object that the Prirevia.Office wrapper is exposing.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region Wrapped Items

		/// <summary>
		/// Returns a <see cref="fw.Application">Application</see> object that represents the Microsoft Word application.
		/// </summary>
		public fw.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which the specified object was created.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Deletes the specified file from the list of recently used files.
		/// </summary>
		public void Delete()
		{
			// After deletion this wrapper remains cached and still refers to the removed entry.
			m_obj.Delete();
		}

		/// <summary>
		/// Returns the index value of the specified object.
		/// </summary>
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}

		/// <summary>
		/// Returns the name of the most recently used file.
		/// </summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		/// <summary>
		/// Opens the file and makes it the active document.
		/// </summary>
		public fw.Document Open()
		{
			// The returned document is wrapped through the document cache, so opening the same
			// document twice yields the same wrapper.
			return Document.Create(m_obj.Open());
		}

		/// <summary>
		/// Returns the immediate parent of the specified object in the object model hierarchy.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns the full path of the most recently used file.
		/// </summary>
		public string Path
		{
			get
			{
				return m_obj.Path;
			}
		}

		/// <summary>
		/// True if the most recent file is opened as read-only. Read/write.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return m_obj.ReadOnly;
			}
			set
			{
				m_obj.ReadOnly = value;
			}
		}

		#endregion

		/// <summary>
		/// Registry of live wrappers for this type, shared across all instances.
		/// </summary>
		private static WrapperDictionary<RecentFile> s_Instances = new WrapperDictionary<RecentFile>();
	}
}
