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
	/// Represents the collection of XML namespaces in a workbook in the Excel Visual Basic for Applications VBA project.
	/// </summary>
	public class XmlNamespaces
        : fw.IWrapperObject, fw.Excel.XmlNamespaces
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlNamespaces Create(XL.XmlNamespaces obj)
		{
			// Stays null when obj is null, so an absent collection gives null.
			XmlNamespaces xmlnamespaces = null;
			if (obj != null)
			{
				// Keyed on the COM object, so at most one live wrapper exists per namespaces
				// collection.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlnamespaces = s_Instances.Find(key);
				if (xmlnamespaces == null)
					xmlnamespaces = new XmlNamespaces(obj, key);
			}
			return xmlnamespaces;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlNamespaces Create(object obj)
		{
			// An XmlNamespaces wrapper passed in comes back unchanged; any other non-COM value
			// gives null.
			if (!(obj is XL.XmlNamespaces))
				return obj as XmlNamespaces;
			else
				return XmlNamespaces.Create(obj as XL.XmlNamespaces);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlNamespaces(XL.XmlNamespaces obj, wr.WeakKey key)
		{
			m_obj = obj;
			// The cache holds only a weak reference, so it does not prolong this wrapper's life.
			m_WeakWrapper = new wr.WeakWrapper<XmlNamespaces>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlNamespaces()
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
		/// returns an Enumerator for XmlNamspace's
		/// </summary>
		/// <returns>IEnumerator</returns>
		public IEnumerator GetEnumerator()
		{
			// A fresh list on every call, so enumerators handed out earlier keep their own element
			// lists.
			m_Enumerable = new List<XmlNamespace>();
			foreach (XL.XmlNamespace obj in m_obj)
			{
				// Elements are wrapped through the shared namespace cache, so they are the same
				// instances that other lookups of those namespaces return.
				m_Enumerable.Add(Excel.XmlNamespace.Create(obj));
			}

			// The list is filled before it is returned, so the enumeration reflects the namespaces
			// present at the time of this call.
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Installs an XML schema as a manifest. A manifest is a .NET Framework feature that enables an application to obtain the rights it needs to interact with a Microsoft Excel workbook. A manifest is stored in a dynamic link library (DLL)
		/// </summary>
		/// <param name="Path">manifest path as a string</param>
		/// <param name="InstallForAllUsers">optional - true to install for all users. The default is false.</param>
		public void InstallManifest(string Path, object InstallForAllUsers)
		{
			m_obj.InstallManifest(Path, InstallForAllUsers);
		}

		/// <summary>
		/// Returns the URI of the namespaces.
		/// </summary>
		public string Value
		{
			get { return m_obj.Value; }
		}

		/// <summary>
		/// Returns a single object from a collection.
		/// </summary>
		/// <param name="Index">Either the object name as a string or an integer denoting the position of the object in the collection.</param>
		/// <returns>XmlNamespace</returns>
		public fw.Excel.XmlNamespace this[object Index] => Excel.XmlNamespace.Create(m_obj[Index]);

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlNamespaces> s_Instances = new wr.WrapperDictionary<XmlNamespaces>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlNamespaces m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlNamespaces> m_WeakWrapper;

		/// <summary>
		/// a place to stash the enumerable created in GetEnumerator
		/// </summary>
		private List<XmlNamespace> m_Enumerable;
	}
}
