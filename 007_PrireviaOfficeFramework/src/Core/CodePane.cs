/*
 * Declares a code pane wrapper exposing its CodeModule, view, owning CodePanes and VBE, plus
 * scrolling through TopLine, Show, and selection access.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CodePane interface
    /// </summary>
    public interface CodePane
    {
        CodeModule CodeModule { get; }

        vbext_CodePaneview CodePaneView { get; }

        CodePanes Collection { get; }

        int CountOfVisibleLines { get; }

        /// <summary>
        /// GetSelection hands back the four selection bounds through out parameters, in the same
        /// order SetSelection takes them.
        /// </summary>
        void GetSelection(out int StartLine, out int StartColumn, out int EndLine, out int EndColumn);

        void SetSelection(int StartLine, int StartColumn, int EndLine, int EndColumn);

        void Show();

        int TopLine { get; set; }

        VBE VBE { get; }

        object Window { get; }
    }
}
