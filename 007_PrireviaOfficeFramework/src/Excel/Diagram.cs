/*
 * Contract for a diagram reached through Nodes, with tri-state layout flags and a Convert call
 * that takes the target diagram type.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface Diagram
    {
        Application Application { get; }

        MsoTriState AutoFormat { get; set; }

        MsoTriState AutoLayout { get; set; }

        void Convert(MsoDiagramType Type);

        XlCreator Creator { get; }

        bool Equals(object x);

        void FitText();

        int GetHashCode();

        DiagramNodes Nodes { get; }

        MsoTriState Reverse { get; set; }

        /// <summary>
        /// Type has no setter, so through this contract the type can change only through Convert.
        /// </summary>
        MsoDiagramType Type { get; }

        object UnderlyingCOMObject { get; }

    }
}
