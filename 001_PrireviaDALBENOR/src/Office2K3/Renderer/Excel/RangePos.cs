namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    /// <summary>
    /// The RangePos struct stores the position of where the next text frame
    /// should be rendered
    /// </summary>
    internal struct RangePos
    {
    	/// <summary>
    	/// The next time should be rendered at row X
    	/// </summary>
        internal string nextX;

        /// <summary>
        /// The next time should be rendered at column Y
        /// </summary>
        internal string nextY;

        /// <summary>
        /// True if the range comes from a table
        /// </summary>
        internal bool isTable;

        /// <summary>
        /// Constructor for the RangePos
        /// </summary>
        /// <param name="x">
        /// The next time should be rendered at row X
        /// </param>
        /// <param name="y">
        /// The next time should be rendered at column Y
        /// </param>
        /// <param name="tbl">
        /// True if the range comes from a table
        /// </param>
        public RangePos(string x, string y, bool tbl)
        {
            // Both coordinates are kept as strings. Nothing here checks or converts them, so the
            // code that reads them decides how they are interpreted.
            nextX = x;
            nextY = y;
            // isTable marks whether the position came from a table rather than from a free text
            // item.
            isTable = tbl;
        }

    }
}
