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
	/// Collection object that represents all the revisions in the specified document. Returned by the Revisions property of the <see cref="fw.Range">Range</see> object.
	/// </summary>
	public class Revisions: IWrapperObject, Prirevia.Office.Framework.Word.Revisions
	{
		/// <summary>
		/// Strong reference to the COM collection.
		/// </summary>
		private Microsoft.Office.Interop.Word.Revisions m_obj = null;
		private WeakWrapper<Revisions> m_WeakWrapper = null;
		List<Revision> m_Enumerable = null;

		/// <summary>
		/// Returns null for null, and otherwise returns the existing wrapper for this collection
		/// object or a newly registered one.
		/// </summary>
		public static Revisions Create(Microsoft.Office.Interop.Word.Revisions obj)
		{
			Revisions ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Revisions(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop input is wrapped, wrapper input passes through, and other input gives null.
		/// </summary>
		public static Revisions Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Revisions) ? Create((Microsoft.Office.Interop.Word.Revisions)obj) : obj as Revisions;
		}

		private Revisions(Microsoft.Office.Interop.Word.Revisions obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Revisions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Unregisters this wrapper on finalization.
		/// </summary>
		~Revisions()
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
		/// Accepts all revisions in the collection, ignoring whether they appear in the document body, footnotes, headers, or footers.
		/// </summary>
		public void AcceptAll()
		{
			// Wrappers obtained earlier for individual revisions remain cached after this call.
			m_obj.AcceptAll();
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
			// Takes a snapshot of the live collection at call time. Accepting or rejecting
			// revisions while iterating does not change the list already built.
			m_Enumerable = new List<Revision>();
			foreach (Microsoft.Office.Interop.Word.Revision item in m_obj)
			{
				m_Enumerable.Add(Revision.Create(item));
			}
			return m_Enumerable.GetEnumerator();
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
		/// Rejects all revisions in the collection, ignoring whether they appear in the document body, footnotes, headers, or footers. The results may be inconsistent if you attempt to reject revisions in tables in headers or footers.
		/// </summary>
		public void RejectAll()
		{
			// Wrappers obtained earlier for individual revisions remain cached after this call.
			m_obj.RejectAll();
		}

		/// <summary>
		/// Returns a <see cref="fw.Revision">Revision</see> object that represents a single revision in a document (for example, an editing change or a format change).
		/// </summary>
		/// <param name="Index">The index number of the object. You can use the long index to return an item from the collection by its position in the collection, an integer between 1 and the number of items in the collection.</param>
		public fw.Revision this[int Index]
		{
			get
			{
				// The 1-based index is forwarded unchecked, so bounds errors come from Word.
				return Revision.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Shared registry for this wrapper type.
		/// </summary>
		private static WrapperDictionary<Revisions> s_Instances = new WrapperDictionary<Revisions>();
	}
}
