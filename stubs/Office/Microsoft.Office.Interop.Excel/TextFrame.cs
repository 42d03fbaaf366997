// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutoMargins { get; set; }
        bool AutoSize { get; set; }
        dynamic Creator { get; }
        dynamic HorizontalAlignment { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        dynamic Orientation { get; set; }
        int ReadingOrder { get; set; }
        dynamic VerticalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Characters Characters(object Start, object Length);
    }
}
