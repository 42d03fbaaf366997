/*
 * Contract for a data table wrapper. It covers horizontal, vertical and outline border flags,
 * legend-key display, font and auto-scaling, plus select and delete calls.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Data;

namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// This name matches System.Data.DataTable, imported above. Inside this namespace it resolves
    /// to this interface, but code that imports both namespaces must qualify it to avoid an
    /// ambiguity error.
    /// </summary>
    public interface DataTable
    {
        Application Application { get; }

        object AutoScaleFont { get; set; }

        Border Border { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        Font Font { get; }

        int GetHashCode();

        bool HasBorderHorizontal { get; set; }

        bool HasBorderOutline { get; set; }

        bool HasBorderVertical { get; set; }

        void Select();

        bool ShowLegendKey { get; set; }

        object UnderlyingCOMObject { get; }

    }
}
