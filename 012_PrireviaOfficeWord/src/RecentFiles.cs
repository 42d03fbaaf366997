using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;
using System; 
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Collection object that represents the collection of the most-recently-used files at the bottom of the Microsoft Word File menu.
	/// </summary>
	public class RecentFiles: IWrapperObject, Prirevia.Office.Framework.Word.RecentFiles
	{
		/// <summary>
		/// Strong reference to the COM collection.
		/// </summary>
		private Microsoft.Office.Interop.Word.RecentFiles m_obj = null;
		private WeakWrapper<RecentFiles> m_WeakWrapper = null;
		List<RecentFile> m_Enumerable = null;

		/// <summary>
		/// Null gives null. A cache hit returns the existing wrapper, so identity holds across
		/// calls for the same collection object.
		/// </summary>
		public static RecentFiles Create(Microsoft.Office.Interop.Word.RecentFiles obj)
		{
			RecentFiles ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new RecentFiles(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop input is wrapped, wrapper input passes through, and anything else gives null.
		/// </summary>
		public static RecentFiles Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.RecentFiles) ? Create((Microsoft.Office.Interop.Word.RecentFiles)obj) : obj as RecentFiles;
		}

		private RecentFiles(Microsoft.Office.Interop.Word.RecentFiles obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RecentFiles>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Unregisters this wrapper when it is finalized.
		/// </summary>
		~RecentFiles()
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
		/// Adds a document to the list of recently used files.
		/// </summary>
		/// <param name="Document">The document to add.</param>
		/// <param name="ReadOnly">True to open the document as read-only.</param>
		public fw.RecentFile Add(ref object Document, ref object ReadOnly)
		{
			// Both arguments are passed by reference, as the interop signature requires, so the
			// callee may write back into the caller's variables. The new entry is wrapped through
			// the cache.
			return RecentFile.Create(m_obj.Add(ref Document, ref ReadOnly));
		}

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
		/// Returns the number of objects in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_obj.Count;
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
		/// Implements enumerator for For Each functionality
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The snapshot is rebuilt on every call; changes made to the list afterwards are not
			// seen by enumerators already returned.
			m_Enumerable = new List<RecentFile>();
			foreach (Microsoft.Office.Interop.Word.RecentFile item in m_obj)
			{
				m_Enumerable.Add(RecentFile.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns or sets the maximum number of file names that appear in the list of the most-recently-used files at the bottom of the File menu.
		/// </summary>
		public int Maximum
		{
			get
			{
				return m_obj.Maximum;
			}
			set
			{
				// The value goes straight to Word with no range check here; out-of-range values
				// are rejected, if at all, by the COM call.
				m_obj.Maximum = value;
			}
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
		/// Returns a RecentFile object that represents one of the most-recently-used file names at the bottom of the File menu.
		/// </summary>
		/// <param name="Index">The index number of the object. You can use the long index to return an item from the collection by its position in the collection, an integer between 1 and the number of items in the collection.</param>
		public fw.RecentFile this[int Index]
		{
			get
			{
				// The index is 1-based and is forwarded unchecked, so bounds errors come from the
				// COM call.
				return RecentFile.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Shared registry of live wrappers for this type.
		/// </summary>
		private static WrapperDictionary<RecentFiles> s_Instances = new WrapperDictionary<RecentFiles>();
	}
}
