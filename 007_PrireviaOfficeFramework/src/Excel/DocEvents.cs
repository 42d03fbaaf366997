/*
 * Declares one delegate type per document event and an interface with a matching method for each,
 * so handlers and implementers share the same nine signatures. BeforeDoubleClick and
 * BeforeRightClick pass Cancel by ref, so a handler's assignment reaches the code that raised the
 * event.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public delegate void DocEvents_ActivateEventHandler();

    /// <summary>
    /// Because Cancel is passed by ref, when several handlers are attached each one sees the value
    /// left by the previous handler, and the invoker reads the final value.
    /// </summary>
    public delegate void DocEvents_BeforeDoubleClickEventHandler(Range Target, ref bool Cancel);

    public delegate void DocEvents_BeforeRightClickEventHandler(Range Target, ref bool Cancel);

    public delegate void DocEvents_CalculateEventHandler();

    public delegate void DocEvents_ChangeEventHandler(Range Target);

    public delegate void DocEvents_DeactivateEventHandler();

    public delegate void DocEvents_FollowHyperlinkEventHandler(Hyperlink Target);

    public delegate void DocEvents_PivotTableUpdateEventHandler(PivotTable Target);

    public delegate void DocEvents_SelectionChangeEventHandler(Range Target);

    /// <summary>
    /// Each method name is the matching delegate name without the DocEvents_ prefix and
    /// EventHandler suffix.
    /// </summary>
    public interface DocEvents
    {
        void Activate();

        void BeforeDoubleClick(Range Target, ref bool Cancel);

        void BeforeRightClick(Range Target, ref bool Cancel);

        void Calculate();

        void Change(Range Target);

        void Deactivate();

        bool Equals(object x);

        void FollowHyperlink(Hyperlink Target);

        int GetHashCode();

        void PivotTableUpdate(PivotTable Target);

        void SelectionChange(Range Target);

        object UnderlyingCOMObject { get; }

    }
}
