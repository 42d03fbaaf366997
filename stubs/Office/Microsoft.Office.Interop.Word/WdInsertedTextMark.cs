// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public enum WdInsertedTextMark
    {
        wdInsertedTextMarkNone = 0,
        wdInsertedTextMarkUnderline = 1,
        wdInsertedTextMarkBold = 2,
        wdInsertedTextMarkItalic = 3,
        wdInsertedTextMarkColorOnly = 4,
        wdInsertedTextMarkStrikeThrough = 5,
        wdInsertedTextMarkDoubleUnderline = 6,
    }
}
