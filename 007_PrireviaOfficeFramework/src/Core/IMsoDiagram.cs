/*
 * Declares a diagram with a Nodes collection, FitText, and the MsoTriState switches AutoFormat,
 * AutoLayout and Reverse. Type is read-only here and changes only through Convert.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface IMsoDiagram
    {
        object Application { get; }
        MsoTriState AutoFormat { get; set; }
        MsoTriState AutoLayout { get; set; }
        void Convert(MsoDiagramType Type);
        int Creator { get; }
        bool Equals(object x);
        void FitText();
        int GetHashCode();
        DiagramNodes Nodes { get; }
        object Parent { get; }
        MsoTriState Reverse { get; set; }
        MsoDiagramType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
