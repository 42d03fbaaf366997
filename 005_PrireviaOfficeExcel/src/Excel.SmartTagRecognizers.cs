/*
 * Wraps the Excel interop collection of smart tag recognizers using the same cached factory
 * pattern as the single-recognizer wrapper. Create reuses the wrapper cached under the COM
 * object's key or builds and registers a new one, and the finalizer unregisters it. Both
 * enumeration and indexing hand out elements through SmartTagRecognizer.Create, so callers get
 * framework wrappers rather than raw interop objects. Count and Recognize forward directly, and
 * Creator is converted by numeric enum cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class SmartTagRecognizers : IWrapperObject, Prirevia.Office.Framework.Excel.SmartTagRecognizers
	{
		#region Static factory methods
		/// <summary>
		/// Null input yields null. A cache hit returns the existing wrapper instead of building a
		/// second one for the same key.
		/// </summary>
		public static SmartTagRecognizers Create(Microsoft.Office.Interop.Excel.SmartTagRecognizers obj)                                  
		{
			SmartTagRecognizers result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new SmartTagRecognizers(obj, k);
				}
			}

			return result;
		}

		public static SmartTagRecognizers Create(object obj)
		{
			// Null, or anything that is not the interop collection, is returned via `as`: an
			// existing wrapper passes through and everything else becomes null.
			if (!(obj is Microsoft.Office.Interop.Excel.SmartTagRecognizers))
			{
				return obj as SmartTagRecognizers;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.SmartTagRecognizers);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private SmartTagRecognizers(Microsoft.Office.Interop.Excel.SmartTagRecognizers obj, WeakKey key)
		{
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<SmartTagRecognizers>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~SmartTagRecognizers()
		{
			// Remove the wrapper from the cache
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
		#region Private data members
		/// <summary>
		/// A static field, so one cache is shared by all collection wrappers of this class.
		/// </summary>
		private static WrapperDictionary<SmartTagRecognizers> s_Instances = new WrapperDictionary<SmartTagRecognizers>();
		private Microsoft.Office.Interop.Excel.SmartTagRecognizers m_obj;
		private WeakWrapper<SmartTagRecognizers> m_WeakWrapper;
		#endregion

		#region ISmartTagRecognizers Members

		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public int Count
		{
			get { return m_obj.Count; }
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		private List<SmartTagRecognizer> m_Enumerable;
		/// <summary>
		/// Builds a fresh list on every call by wrapping each interop element in turn, so the
		/// enumerator walks a snapshot taken at this point. Recognizers added or removed afterwards
		/// are not seen by it, and the field holds only the list from the latest call.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<SmartTagRecognizer>();
			foreach(Microsoft.Office.Interop.Excel.SmartTagRecognizer element in m_obj)
			{
				m_Enumerable.Add(SmartTagRecognizer.Create(element));
			}
			return m_Enumerable.GetEnumerator();
		}
		public bool Recognize
		{
			get { return m_obj.Recognize; }
			set { m_obj.Recognize = value; }
		}
		public Prirevia.Office.Framework.Excel.SmartTagRecognizer this[object Index]
		{
			// Index is handed unchanged to the interop indexer. The result goes through
			// SmartTagRecognizer.Create, which maps a null result to null and reuses a cached
			// wrapper when one is found.
			get { return SmartTagRecognizer.Create(m_obj[Index]); }
		}
		#endregion
	}
}
