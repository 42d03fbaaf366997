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
	/// Collection object that represents the collection of readability statistics for a <see cref="fw.Range">Range</see> object. The object model doesn't support creating or deleting readability statistics.
	/// </summary>
	public class ReadabilityStatistics: IWrapperObject, Prirevia.Office.Framework.Word.ReadabilityStatistics
	{
		/// <summary>
		/// Wraps the COM collection; items are wrapped on demand through the item type's own cache.
		/// </summary>
		private Microsoft.Office.Interop.Word.ReadabilityStatistics m_obj = null;
		private WeakWrapper<ReadabilityStatistics> m_WeakWrapper = null;
		List<ReadabilityStatistic> m_Enumerable = null;

		/// <summary>
		/// Null in gives null out; a cache hit returns the wrapper already registered for the same
		/// collection object.
		/// </summary>
		public static ReadabilityStatistics Create(Microsoft.Office.Interop.Word.ReadabilityStatistics obj)
		{
			ReadabilityStatistics ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new ReadabilityStatistics(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop objects are wrapped, existing wrappers pass through, and anything else,
		/// including null, gives null.
		/// </summary>
		public static ReadabilityStatistics Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.ReadabilityStatistics) ? Create((Microsoft.Office.Interop.Word.ReadabilityStatistics)obj) : obj as ReadabilityStatistics;
		}

		private ReadabilityStatistics(Microsoft.Office.Interop.Word.ReadabilityStatistics obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ReadabilityStatistics>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry from the shared dictionary when the finalizer runs.
		/// </summary>
		~ReadabilityStatistics()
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

		public Prirevia.Office.Framework.Word.ReadabilityStatistic get_Item(ref object Index)
		{
			return ReadabilityStatistic.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Implements enumerator for For Each functionality
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// Each call rebuilds the list from the live collection, so an earlier enumerator keeps
			// iterating its own snapshot while the field points at the newest one.
			m_Enumerable = new List<ReadabilityStatistic>();
			foreach (Microsoft.Office.Interop.Word.ReadabilityStatistic item in m_obj)
			{
				// Items come through the cached factory, so the same statistic object gives the
				// same wrapper on every enumeration.
				m_Enumerable.Add(ReadabilityStatistic.Create(item));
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
		/// One dictionary per wrapper type, shared by all instances.
		/// </summary>
		private static WrapperDictionary<ReadabilityStatistics> s_Instances = new WrapperDictionary<ReadabilityStatistics>();
	}
}
