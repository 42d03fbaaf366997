namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Cells interface
    /// </summary>
    public interface Cells
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// BeforeCell is a ref option and must be a variable even when left unset.
        /// </summary>
        Cell Add(ref object BeforeCell);

        Application Application { get; }

        void AutoFit();

        Borders Borders { get; set; }

        int Count { get; }

        int Creator { get; }

        void Delete(ref object ShiftCells);

        void DistributeHeight();

        void DistributeWidth();

        global::System.Collections.IEnumerator GetEnumerator();

        float Height { get; set; }

        WdRowHeightRule HeightRule { get; set; }

        void Merge();

        int NestingLevel { get; }

        object Parent { get; }

        float PreferredWidth { get; set; }

        WdPreferredWidthType PreferredWidthType { get; set; }

        /// <summary>
        /// RowHeight is a ref object, while HeightRule is a plain enum. Both are required.
        /// </summary>
        void SetHeight(ref object RowHeight, WdRowHeightRule HeightRule);

        /// <summary>
        /// Takes a float width and a ruler style, matching Column.SetWidth.
        /// </summary>
        void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle);

        Shading Shading { get; }

        /// <summary>
        /// All three options are ref and must be variables.
        /// </summary>
        void Split(ref object NumRows, ref object NumColumns, ref object MergeBeforeSplit);

        WdCellVerticalAlignment VerticalAlignment { get; set; }

        float Width { get; set; }

        /// <summary>
        /// Indexed by int position, unlike Borders, which is indexed by border type.
        /// </summary>
        Cell this[int Index] { get; }
    }
}
