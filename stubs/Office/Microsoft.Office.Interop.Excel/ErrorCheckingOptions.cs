// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ErrorCheckingOptions
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BackgroundChecking { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool EmptyCellReferences { get; set; }
        bool EvaluateToError { get; set; }
        bool InconsistentFormula { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex IndicatorColorIndex { get; set; }
        bool ListDataValidation { get; set; }
        bool NumberAsText { get; set; }
        bool OmittedCells { get; set; }
        bool TextDate { get; set; }
        bool UnlockedFormulaCells { get; set; }
    }
}
