using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// A collection of XmlMap that represents XML mappings in a workbook.
	/// </summary>
	public class XmlMaps
        : fw.IWrapperObject, fw.Excel.XmlMaps
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlMaps Create(XL.XmlMaps obj)
		{
			// Stays null when obj is null, so an absent collection gives null.
			XmlMaps xmlmaps = null;
			if (obj != null)
			{
				// Keyed on the COM object, so at most one live wrapper exists per maps collection.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlmaps = s_Instances.Find(key);
				if (xmlmaps == null)
					xmlmaps = new XmlMaps(obj, key);
			}
			return xmlmaps;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlMaps Create(object obj)
		{
			// An XmlMaps wrapper passed in comes back unchanged; any other non-COM value gives
			// null.
			if (!(obj is XL.XmlMaps))
				return obj as XmlMaps;
			else
				return XmlMaps.Create(obj as XL.XmlMaps);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlMaps(XL.XmlMaps obj, wr.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new wr.WeakWrapper<XmlMaps>(key, this);
			// The cache holds only a weak wrapper, so registering here does not keep the instance
			// alive.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlMaps()
		{
			// Drops the cache entry when the finalizer runs, so a later Create builds a fresh
			// wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

		/// <summary>
		/// Adds an XML map to the workbook and returns an XmlMap object.
		/// </summary>
		/// <param name="Schema">The XML schema (.xsd file)</param>
		/// <param name="RootElementName">the root element of the file, which is typically the table element</param>
		/// <returns>XmlMap</returns>
		public fw.Excel.XmlMap Add(string Schema, object RootElementName)
		{
			// The new map goes through the shared XmlMap cache, so looking up the same map through
			// the indexer later returns this same wrapper.
			return Excel.XmlMap.Create(m_obj.Add(Schema, RootElementName));
		}

		/// <summary>
		/// Returns the Application object.
		/// </summary>
		public fw.Excel.Application Application
		{
			get { return Excel.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Gets the number of objects in the collection.
		/// </summary>
		public int Count
		{
			get { return m_obj.Count; }
		}

		/// <summary>
		/// Returns a value indicating the application in which an object was created.
		/// </summary>
		public fw.Excel.XlCreator Creator
		{
			get { return (fw.Excel.XlCreator)m_obj.Creator; }
		}

		/// <summary>
		/// returns an Enumerator for XMlMap's
		/// </summary>
		/// <returns>IEnumerator</returns>
		public IEnumerator GetEnumerator()
		{
			// Each call replaces the stored list, so an enumerator already handed out keeps its
			// own snapshot and is not affected.
			m_Enumerable = new List<XmlMap>();
			foreach (XL.XmlMap obj in m_obj)
			{
				m_Enumerable.Add(Excel.XmlMap.Create(obj));
			}

			// Every element is wrapped before the enumerator is returned, so changes to the
			// workbook's maps made after this call do not show up in this enumeration.
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns a single object from a collection.
		/// </summary>
		/// <param name="Index">Either the object name as a string or an integer denoting the position of the object in the collection</param>
		/// <returns>XmlMap</returns>
		public fw.Excel.XmlMap this[object Index] => Excel.XmlMap.Create(m_obj[Index]);

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlMaps> s_Instances = new wr.WrapperDictionary<XmlMaps>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlMaps m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlMaps> m_WeakWrapper;

		/// <summary>
		/// a place to stash the enumerable created in
		/// GetEnumerator
		/// </summary>
		private List<XmlMap> m_Enumerable;
	}
}
