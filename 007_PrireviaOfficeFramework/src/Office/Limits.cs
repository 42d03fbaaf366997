namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Holds the maximum number of rows and columns of a view
    /// </summary>
    internal class Limits : IViewLimit
    {
        /// <summary>
        /// Both values are fixed at construction and nothing changes them later.
        /// </summary>
        int m_maxRows;
        int m_maxColumn;

        public Limits(int row, int column)
        {
            m_maxColumn = row;
            m_maxRows = column;
        }

        public int GetMaxRow()
        {
            return m_maxRows;
        }

        public int GetMaxColumn()
        {
            return m_maxColumn;
        }
    }
}
