// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface XmlMap
    {
        string _Default { get; }
        bool AdjustColumnWidth { get; set; }
        bool AppendOnImport { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XmlDataBinding DataBinding { get; }
        bool IsExportable { get; }
        string Name { get; set; }
        bool PreserveColumnFilter { get; set; }
        bool PreserveNumberFormatting { get; set; }
        string RootElementName { get; }
        global::Microsoft.Office.Interop.Excel.XmlNamespace RootElementNamespace { get; }
        bool SaveDataSourceDefinition { get; set; }
        global::Microsoft.Office.Interop.Excel.XmlSchemas Schemas { get; }
        bool ShowImportExportValidationErrors { get; set; }
        void Delete();
        global::Microsoft.Office.Interop.Excel.XlXmlExportResult Export(string Url, object Overwrite);
        global::Microsoft.Office.Interop.Excel.XlXmlExportResult ExportXml(out string Data);
        global::Microsoft.Office.Interop.Excel.XlXmlImportResult Import(string Url, object Overwrite);
        global::Microsoft.Office.Interop.Excel.XlXmlImportResult ImportXml(string XmlData, object Overwrite);
    }
}
