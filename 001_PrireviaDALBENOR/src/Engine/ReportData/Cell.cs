using System;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    #region Cell
    /// <summary>
    /// Summary description for Cell.
    /// </summary>
    [Serializable]
    public abstract class Cell
    {
        public abstract string DataFormat{ get; }

        public abstract string Value{ get; }

        public abstract CellPart[] RawValue{ get; }

        public abstract string FormattedValue{ get; }

        public abstract CellValueType ValueType{ get; }

        public abstract int ColSpan{ get; }

        public abstract bool ColSpanSpecified { get; }

        public abstract int RowSpan { get; }

        public abstract bool RowSpanSpecified { get; }

        public abstract string[] Style{ get; }
        

	    /// <summary>
	    /// Whether this cell has an image
	    /// </summary>
	    public abstract bool HasImage{ get; }
        
        public abstract string ImageURL{ get; }
		
		// A cell can have parts in different styles.  This function
		// takes into account any of these differences.
		public abstract bool CellPartStylesDifferFromCell();
    }
    #endregion

    #region CellPart
    [Serializable]
    public abstract class CellPart
    {
        public abstract string DataFormat { get; }

        public abstract string Value { get; }

        public abstract string FormattedValue { get; }

        public abstract CellValueType ValueType { get; }

        public abstract string[] Style { get; }
    }

    #endregion

}
