namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Represents an XML map for the workbook.
	/// </summary>
	public interface XmlMap
	{
		/// <summary>
		/// Default member of the map; its text comes from the wrapped COM object.
		/// </summary>
		string _Default { get; }

		/// <summary>
		/// Specifies whether to automatically adjust column widths.
		/// </summary>
		bool AdjustColumnWidth { get; set; }

		/// <summary>
		/// Specifies whether imported data appends to or replaces existing data in the mapped cells.
		/// </summary>
		bool AppendOnImport { get; set; }

		/// <summary>
		/// Gets the top-level Application object.
		/// </summary>
		Application Application { get; }

		/// <summary>
		/// Gets a value that indicates the application in which this object was created.
		/// </summary>
		XlCreator Creator { get; }

		/// <summary>
		/// Gets the XmlDataBinding object that describes the current XML source.
		/// </summary>
		XmlDataBinding DataBinding { get; }

		/// <summary>
		/// Deletes this XML map from the workbook.
		/// </summary>
		void Delete();

		/// <summary>
		/// Determines whether the specified object wraps the same underlying object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		bool Equals(object x);

		/// <summary>
		/// Exports mapped ranges to an external file.
		/// </summary>
		/// <param name="Url"></param>
		/// <param name="Overwrite"></param>
		/// <returns></returns>
		XlXmlExportResult Export(string Url, object Overwrite);

		/// <summary>
		/// Exports the mapped range of the specified map to an XML file.
		/// </summary>
		/// <param name="Data"></param>
		/// <returns></returns>
		XlXmlExportResult ExportXml(out string Data);

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns></returns>
		int GetHashCode();

		/// <summary>
		/// Imports mapped ranges from an external file.
		/// </summary>
		/// <param name="Url"></param>
		/// <param name="Overwrite"></param>
		/// <returns></returns>
		XlXmlImportResult Import(string Url, object Overwrite);

		/// <summary>
		/// Imports an XML data stream into the specified map.
		/// </summary>
		/// <param name="XmlData"></param>
		/// <param name="Overwrite"></param>
		/// <returns></returns>
		XlXmlImportResult ImportXml(string XmlData, object Overwrite);

		/// <summary>
		/// Returns a value that indicates whether the specified map supports XML export
		/// </summary>
		bool IsExportable { get; }

		/// <summary>
		/// Gets or sets the name for matching with an associated XML data structure.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Specifies whether the column filter is preserved during import.
		/// </summary>
		bool PreserveColumnFilter { get; set; }

		/// <summary>
		/// Specifies whether the number format for mapped cells is preserved during import.
		/// </summary>
		bool PreserveNumberFormatting { get; set; }

		/// <summary>
		/// Gets the name of the root element of the specified XML data source when the schema was added to Excel.
		/// </summary>
		string RootElementName { get; }

		/// <summary>
		/// Gets the namespace of the root element of the specified XML data source when the schema was added to Excel.
		/// </summary>
		XmlNamespace RootElementNamespace { get; }

		/// <summary>
		/// Specifies whether the XML data source definition is saved with the exported XML data.
		/// </summary>
		bool SaveDataSourceDefinition { get; set; }

		/// <summary>
		/// Gets the collection of schemas that contain the map definition.
		/// </summary>
		XmlSchemas Schemas { get; }

		/// <summary>
		/// Specifies whether to display a message when errors are encountered during import or export.
		/// </summary>
		bool ShowImportExportValidationErrors { get; set; }

		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		object UnderlyingCOMObject { get; }
	}
}
