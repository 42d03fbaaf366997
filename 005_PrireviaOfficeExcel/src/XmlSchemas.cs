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
	/// A collection of XmlSchema objects that represents the XML schemas in the workbook in the Excel Visual Basic for Applications VBA project.
	/// </summary>
	public class XmlSchemas
        : fw.IWrapperObject, fw.Excel.XmlSchemas
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlSchemas Create(XL.XmlSchemas obj)
		{
			// Stays null when obj is null, so a map without schemas can give null.
			XmlSchemas xmlschemas = null;
			if (obj != null)
			{
				// Keyed on the COM object, so at most one live wrapper exists per schemas
				// collection.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlschemas = s_Instances.Find(key);
				if (xmlschemas == null)
					xmlschemas = new XmlSchemas(obj, key);
			}
			return xmlschemas;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlSchemas Create(object obj)
		{
			// An XmlSchemas wrapper passed in comes back unchanged; any other non-COM value gives
			// null.
			if (!(obj is XL.XmlSchemas))
				return obj as XmlSchemas;
			else
				return XmlSchemas.Create(obj as XL.XmlSchemas);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlSchemas(XL.XmlSchemas obj, wr.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new wr.WeakWrapper<XmlSchemas>(key, this);
			// Only a weak reference goes into the cache.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlSchemas()
		{
			// Removes the cache entry during finalization.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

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
		/// returns an Enumerator for XmlSchema's
		/// </summary>
		/// <returns>IEnumerator</returns>
		public IEnumerator GetEnumerator()
		{
			// A new list on every call, so earlier enumerators keep their own snapshots.
			m_Enumerable = new List<XmlSchema>();
			foreach (XL.XmlSchema obj in m_obj)
			{
				m_Enumerable.Add(Excel.XmlSchema.Create(obj));
			}

			// Every schema is wrapped before the enumerator is returned, so the caller sees the
			// schemas present at the time of this call.
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns a single object from a collection.
		/// </summary>
		/// <param name="Index">Either the object name as a string or an integer denoting the position of the object in the collection.</param>
		/// <returns>XmlSchema</returns>
		public fw.Excel.XmlSchema this[object Index] => Excel.XmlSchema.Create(m_obj[Index]);

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlSchemas> s_Instances = new wr.WrapperDictionary<XmlSchemas>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlSchemas m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlSchemas> m_WeakWrapper;

		/// <summary>
		/// a place to stash the enumerable created in GetEnumerator
		/// </summary>
		private List<XmlSchema> m_Enumerable;
	}
}
