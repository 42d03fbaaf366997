// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutoMargins { get; set; }
        bool AutoSize { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlHAlign HorizontalAlignment { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        global::Microsoft.Office.Core.MsoTextOrientation Orientation { get; set; }
        int ReadingOrder { get; set; }
        global::Microsoft.Office.Interop.Excel.XlVAlign VerticalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Characters Characters(object Start, object Length);
    }
}
