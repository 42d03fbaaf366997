using System;
using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents an XML namespace in a workbook in the Excel Visual Basic for Applications VBA project.
	/// </summary>
	public class XmlNamespace
        : fw.IWrapperObject, fw.Excel.XmlNamespace
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlNamespace Create(XL.XmlNamespace obj)
		{
			// Stays null when obj is null, so a missing namespace yields null.
			XmlNamespace xmlnamespace = null;
			if (obj != null)
			{
				// Keyed on the COM object; the same namespace reached through a map, a schema or
				// the namespaces collection resolves to one wrapper while that wrapper is alive.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlnamespace = s_Instances.Find(key);
				if (xmlnamespace == null)
					xmlnamespace = new XmlNamespace(obj, key);
			}
			return xmlnamespace;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlNamespace Create(object obj)
		{
			// An XmlNamespace wrapper passed in comes back unchanged; any other non-COM value
			// gives null.
			if (!(obj is XL.XmlNamespace))
				return obj as XmlNamespace;
			else
				return XmlNamespace.Create(obj as XL.XmlNamespace);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlNamespace(XL.XmlNamespace obj, wr.WeakKey key)
		{
			m_obj = obj;
			// The cache holds only a weak reference to this instance.
			m_WeakWrapper = new wr.WeakWrapper<XmlNamespace>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlNamespace()
		{
			// Removes the cache entry during finalization, so a later Create builds a new wrapper.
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
		/// Returns a value indicating the application in which the object was created.
		/// </summary>
		public fw.Excel.XlCreator Creator
		{
			get { return (fw.Excel.XlCreator)m_obj.Creator; }
		}

		/// <summary>
		/// Returns the name space prefix. For example, "NS0".
		/// </summary>
		public string Prefix
		{
			get { return m_obj.Prefix; }
		}
				
		/// <summary>
		/// Returns the URI of the namespace. For example, "urn:schemas-microsoft-com:office:excel".
		/// </summary>
		public string Uri
		{
			get { return m_obj.Uri; }
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public string _Default => m_obj._Default;

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlNamespace> s_Instances = new wr.WrapperDictionary<XmlNamespace>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlNamespace m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlNamespace> m_WeakWrapper;
	}
}
