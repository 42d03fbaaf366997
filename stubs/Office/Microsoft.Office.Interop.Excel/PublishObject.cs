// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PublishObject
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutoRepublish { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        string DivID { get; }
        string Filename { get; set; }
        global::Microsoft.Office.Interop.Excel.XlHtmlType HtmlType { get; set; }
        string Sheet { get; }
        string Source { get; }
        global::Microsoft.Office.Interop.Excel.XlSourceType SourceType { get; }
        string Title { get; set; }
        void Delete();
        void Publish(object Create);
    }
}
