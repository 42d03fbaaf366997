using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents a mapping that maps elements in an XML schema to cells in a Microsoft Excel worksheet.
	/// </summary>
	public class XmlMap
        : fw.IWrapperObject, fw.Excel.XmlMap
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlMap Create(XL.XmlMap obj)
		{
			// Stays null when obj is null, so a map property that has no map yields null.
			XmlMap xmlmap = null;
			if (obj != null)
			{
				// Keyed on the COM object, so at most one live wrapper exists per map, which keeps
				// reference equality between wrappers meaningful.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlmap = s_Instances.Find(key);
				if (xmlmap == null)
					xmlmap = new XmlMap(obj, key);
			}
			return xmlmap;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlMap Create(object obj)
		{
			// An XmlMap wrapper passed in comes back as is; any other non-COM value gives null.
			if (!(obj is XL.XmlMap))
				return obj as XmlMap;
			else
				return XmlMap.Create(obj as XL.XmlMap);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlMap(XL.XmlMap obj, wr.WeakKey key)
		{
			m_obj = obj;
			// Only a weak reference goes into the shared cache, so the cache never extends this
			// wrapper's lifetime.
			m_WeakWrapper = new wr.WeakWrapper<XmlMap>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlMap()
		{
			// Finalizer-time cleanup of the cache entry; until it runs, Find can still return this
			// instance.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

		/// <summary>
		/// true to have the cells adjust the column widths to fit the imported data in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool AdjustColumnWidth
		{
			get { return m_obj.AdjustColumnWidth; }
			set { m_obj.AdjustColumnWidth = value; }
		}

		/// <summary>
		/// true to have the mapped cells always add data to the end of the cells instead of overwriting existing content in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool AppendOnImport
		{
			get { return m_obj.AppendOnImport; }
			set { m_obj.AppendOnImport = value; }
		}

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
		/// Returns data source bindings used for data validation.
		/// </summary>
		public fw.Excel.XmlDataBinding DataBinding
		{
			// The child binding is wrapped through its own cache, so reading this property twice
			// gives the same wrapper while that wrapper is alive.
			get { return Excel.XmlDataBinding.Create(m_obj.DataBinding); }
		}

		/// <summary>
		/// Deletes the XML map.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		/// <summary>
		/// This member permits Excel to work with the Excel Visual Basic for Applications VBA project. It isn't customer callable.
		/// </summary>
		/// <param name="Url">Url passed in from Excel</param>
		/// <param name="Overwrite">true to have Excel overwrite any existing files.</param>
		/// <returns>If not successful, the XlXmlExportResult or the XmlValidationError object</returns>
		public fw.Excel.XlXmlExportResult Export(string Url, object Overwrite)
		{
			// Overwrite goes through as an object, so an optional-argument marker can be passed;
			// the result is returned without any check.
			return (fw.Excel.XlXmlExportResult)m_obj.Export(Url, Overwrite);
		}

		/// <summary>
		/// This member permits Excel to work with the Excel Visual Basic for Applications VBA project. It isn't customer callable.
		/// </summary>
		/// <param name="Data">Data to be exported</param>
		/// <returns>If not successful, the XlXmlExportResult or the XmlValidationError object</returns>
		public fw.Excel.XlXmlExportResult ExportXml(out string Data)
		{
			// Data is assigned only by the interop call, and whatever the call produces comes back
			// through the out parameter.
			return (fw.Excel.XlXmlExportResult)m_obj.ExportXml(out Data);
		}

		/// <summary>
		/// This member permits Excel to work with the Excel Visual Basic for Applications VBA project. It isn't customer callable.
		/// </summary>
		/// <param name="Url">Url passed in from Excel</param>
		/// <param name="Overwrite">true to have Excel overwrite any existing files.</param>
		/// <returns>If not successful, the XlXmlImportResult or the XmlValidationError object</returns>
		public fw.Excel.XlXmlImportResult Import(string Url, object Overwrite)
		{
			// Import failures show up only in the returned result; nothing here throws on a
			// non-success value.
			return (fw.Excel.XlXmlImportResult)m_obj.Import(Url, Overwrite);
		}

		/// <summary>
		/// This member permits Excel to work with the Excel Visual Basic for Applications VBA project. It isn't customer callable.
		/// </summary>
		/// <param name="XmlData">A string with the XML data to be imported</param>
		/// <param name="Overwrite">true to have Excel overwrite any existing files</param>
		/// <returns>If not successful, the XlXmlImportResult or the XmlValidationError object</returns>
		public fw.Excel.XlXmlImportResult ImportXml(string XmlData, object Overwrite)
		{
			return (fw.Excel.XlXmlImportResult)m_obj.ImportXml(XmlData, Overwrite);
		}

		/// <summary>
		/// Returns true if there are no issues that entirely prevent the XML data exported by the specified XMLMap object from complying with its schema.
		/// </summary>
		public bool IsExportable
		{
			get { return m_obj.IsExportable; }
		}

		/// <summary>
		/// Returns the name of the object.
		/// </summary>
		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}

		/// <summary>
		///  true to have the cell mapping preserve column filter autofilters in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool PreserveColumnFilter
		{
			get { return m_obj.PreserveColumnFilter; }
			set { m_obj.PreserveColumnFilter = value; }
		}

		/// <summary>
		/// true to have the cell mapping preserve number formats in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool PreserveNumberFormatting
		{
			get { return m_obj.PreserveNumberFormatting; }
			set { m_obj.PreserveNumberFormatting = value; }
		}

		/// <summary>
		/// Returns the root element name of the XML schema to which the XML map corresponds in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public string RootElementName
		{
			get { return m_obj.RootElementName; }
		}

		/// <summary>
		/// Returns the XmlNamespace object with the namespace of the root element.
		/// </summary>
		public fw.Excel.XmlNamespace RootElementNamespace
		{
			// A null namespace from COM gives null here, through the null path in
			// XmlNamespace.Create.
			get { return Excel.XmlNamespace.Create(m_obj.RootElementNamespace); }
		}

		/// <summary>
		/// true to have the data source binding be saved with the map in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool SaveDataSourceDefinition
		{
			get { return m_obj.SaveDataSourceDefinition; }
			set { m_obj.SaveDataSourceDefinition = value; }
		}

		/// <summary>
		/// Returns the XmlSchemas object representing the schemas contained in th map in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public fw.Excel.XmlSchemas Schemas
		{
			get { return Excel.XmlSchemas.Create(m_obj.Schemas); }
		}

		/// <summary>
		/// true to have the XML map show a dialog box if an error occurs when the XML map performs an import or export in the Excel Visual Basic for Applications VBA project.
		/// </summary>
		public bool ShowImportExportValidationErrors
		{
			get { return m_obj.ShowImportExportValidationErrors; }
			set { m_obj.ShowImportExportValidationErrors = value; }
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		public string _Default => m_obj._Default;

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlMap> s_Instances = new wr.WrapperDictionary<XmlMap>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlMap m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlMap> m_WeakWrapper;
	}
}
