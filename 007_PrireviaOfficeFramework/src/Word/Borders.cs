namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Borders interface
    /// </summary>
    public interface Borders
    {
        /// <summary>
        /// This is the wrapped COM object, typed as object, for members this interface does not
        /// declare.
        /// </summary>
        object UnderlyingCOMObject { get; }

        bool AlwaysInFront { get; set; }

        Application Application { get; }

        void ApplyPageBordersToAllSections();

        int Count { get; }

        int Creator { get; }

        WdBorderDistanceFrom DistanceFrom { get; set; }

        int DistanceFromBottom { get; set; }

        int DistanceFromLeft { get; set; }

        int DistanceFromRight { get; set; }

        int DistanceFromTop { get; set; }

        /// <summary>
        /// Typed int, unlike the bool Enable flags that follow.
        /// </summary>
        int Enable { get; set; }

        bool EnableFirstPageInSection { get; set; }

        bool EnableOtherPagesInSection { get; set; }

        global::System.Collections.IEnumerator GetEnumerator();

        bool HasHorizontal { get; }

        bool HasVertical { get; }

        /// <summary>
        /// The Inside settings apply between cells and the Outside settings to the edge. Set both
        /// groups to style every border.
        /// </summary>
        WdColor InsideColor { get; set; }

        WdColorIndex InsideColorIndex { get; set; }

        WdLineStyle InsideLineStyle { get; set; }

        WdLineWidth InsideLineWidth { get; set; }

        bool JoinBorders { get; set; }

        WdColor OutsideColor { get; set; }

        WdColorIndex OutsideColorIndex { get; set; }

        WdLineStyle OutsideLineStyle { get; set; }

        WdLineWidth OutsideLineWidth { get; set; }

        object Parent { get; }

        bool Shadow { get; set; }

        bool SurroundFooter { get; set; }

        bool SurroundHeader { get; set; }

        /// <summary>
        /// Indexed by border type rather than by an int position, so Count does not bound the
        /// index.
        /// </summary>
        Border this[WdBorderType Index] { get; }
    }
}
