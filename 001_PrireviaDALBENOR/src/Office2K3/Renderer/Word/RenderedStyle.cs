/*
 * Pairs a Word style with a COCStyle, and the constructor sets both fields together.
 */
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Engine.ReportData;
using Style = Prirevia.Office.Framework.Word.Style;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    struct RenderedStyle
    {
        internal Style officeStyle;
        internal COCStyle cocStyle;
        internal RenderedStyle(Style os, COCStyle cs)
        {
            officeStyle = os;
            cocStyle = cs;
        }
    }
}
