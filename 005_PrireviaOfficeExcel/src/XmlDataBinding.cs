using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents the connection to the data source of an XML map.
	/// </summary>
	public class XmlDataBinding
        : fw.IWrapperObject, fw.Excel.XmlDataBinding
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlDataBinding Create(XL.XmlDataBinding obj)
		{
			// Stays null when obj is null, so an absent binding passes through as null.
			XmlDataBinding xmldatabinding = null;
			if (obj != null)
			{
				// Keyed on the COM object, so each binding has at most one live wrapper and
				// repeated Create calls return the same instance.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmldatabinding = s_Instances.Find(key);
				if (xmldatabinding == null)
					xmldatabinding = new XmlDataBinding(obj, key);
			}
			return xmldatabinding;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlDataBinding Create(object obj)
		{
			// An XmlDataBinding wrapper passed in comes back unchanged; any other non-COM value
			// gives null.
			if (!(obj is XL.XmlDataBinding))
				return obj as XmlDataBinding;
			else
				return XmlDataBinding.Create(obj as XL.XmlDataBinding);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlDataBinding(XL.XmlDataBinding obj, wr.WeakKey key)
		{
			m_obj = obj;
			// Only a weak reference goes into the cache, so the cache does not keep this wrapper
			// alive.
			m_WeakWrapper = new wr.WeakWrapper<XmlDataBinding>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlDataBinding()
		{
			// Removes this instance's entry when the finalizer runs, so the next Create for the
			// same binding builds a new wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

		/// <summary>
		/// Returns the Application object for the specified object.
		/// </summary>
		public fw.Excel.Application Application
		{
			get { return Excel.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Clears the data binding settings for the workbook.
		/// </summary>
		public void ClearSettings()
		{
			m_obj.ClearSettings();
		}

		/// <summary>
		/// Returns a value indicating the application in which the object was created.
		/// </summary>
		public fw.Excel.XlCreator Creator
		{
			get { return (fw.Excel.XlCreator)m_obj.Creator; }
		}

		/// <summary>
		/// Loads the data binding settings from the specified URL.
		/// </summary>
		/// <param name="Url">URL of the data binding</param>
		public void LoadSettings(string Url)
		{
			m_obj.LoadSettings(Url);
		}

		/// <summary>
		/// Refreshes the data and returns the XML map import results. These results are the read-only XlXmlImportResult flags.
		/// </summary>
		/// <returns>XlXmlImportResult</returns>
		public fw.Excel.XlXmlImportResult Refresh()
		{
			// The import result is handed straight through from the interop call and is never
			// checked here, so callers must inspect it themselves.
			return (fw.Excel.XlXmlImportResult)m_obj.Refresh();
		}

		/// <summary>
		/// Returns the path to the source file if data binding is a file; otherwise, returns null.
		/// </summary>
		public string SourceUrl
		{
			get { return m_obj.SourceUrl; }
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public string _Default => m_obj._Default;

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlDataBinding> s_Instances = new wr.WrapperDictionary<XmlDataBinding>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlDataBinding m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlDataBinding> m_WeakWrapper;
	}
}
