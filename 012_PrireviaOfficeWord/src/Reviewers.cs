using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Collection of one or more <see cref="fw.Reviewer">Reviewer</see> objects.
	/// </summary>
	public class Reviewers: IWrapperObject, Prirevia.Office.Framework.Word.Reviewers
	{
		/// <summary>
		/// Strong reference to the COM collection.
		/// </summary>
		private Microsoft.Office.Interop.Word.Reviewers m_obj = null;
		private WeakWrapper<Reviewers> m_WeakWrapper = null;
		List<Reviewer> m_Enumerable = null;

		/// <summary>
		/// Null gives null, and a cache hit returns the existing wrapper for this collection
		/// object.
		/// </summary>
		public static Reviewers Create(Microsoft.Office.Interop.Word.Reviewers obj)
		{
			Reviewers ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Reviewers(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop input is wrapped, wrapper input passes through, and any other input gives null.
		/// </summary>
		public static Reviewers Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Reviewers) ? Create((Microsoft.Office.Interop.Word.Reviewers)obj) : obj as Reviewers;
		}

		private Reviewers(Microsoft.Office.Interop.Word.Reviewers obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Reviewers>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the registration when this wrapper is finalized.
		/// </summary>
		~Reviewers()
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

		public Prirevia.Office.Framework.Word.Reviewer get_Item(ref object Index)
		{
			return Reviewer.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Implements enumerator for For Each functionality
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// Rebuilt on every call from the live collection, replacing the previous snapshot in
			// the field.
			m_Enumerable = new List<Reviewer>();
			foreach (Microsoft.Office.Interop.Word.Reviewer item in m_obj)
			{
				// Each item goes through the reviewer cache, so wrapper identity holds across
				// enumerations.
				m_Enumerable.Add(Reviewer.Create(item));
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

		#endregion

		/// <summary>
		/// Shared registry for this wrapper type.
		/// </summary>
		private static WrapperDictionary<Reviewers> s_Instances = new WrapperDictionary<Reviewers>();
	}
}
