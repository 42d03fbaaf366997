// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Trendline
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Backward { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.DataLabel DataLabel { get; }
        bool DisplayEquation { get; set; }
        bool DisplayRSquared { get; set; }
        int Forward { get; set; }
        int Index { get; }
        double Intercept { get; set; }
        bool InterceptIsAuto { get; set; }
        string Name { get; set; }
        bool NameIsAuto { get; set; }
        int Order { get; set; }
        int Period { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTrendlineType Type { get; set; }
        object ClearFormats();
        object Delete();
        object Select();
    }
}
