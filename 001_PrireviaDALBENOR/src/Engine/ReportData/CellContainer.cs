namespace Prirevia.DALBENOR.Engine.ReportData
{
    #region CellContainer
    /// <summary>
    /// Summary description for CellContainer.
    /// <para> There are some specific classes which must be implemented for core functionality
    /// and these are the following</para>
    /// List
    /// DataCube 
    /// Chart
    /// Image(?)
    /// Crosstab
    /// 
    /// Objects which are not going to be supported
    /// all reports (the container for other report elements)
    ///  - includes included reports
    ///  - raw text element
    /// 
    /// Objects which have not been found (completely!)
    /// TabularModel (might be the same as List!)
    /// </summary>
    public abstract class CellContainer
    {
        public abstract int Rows{ get; }

        public abstract int Columns{ get; }

        public abstract Cell getCell(int row, int col);

		public abstract void clearData();
    }
    #endregion
}
