namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Table inside a shape. Cells are reached by row then column through Cell. Rows and Columns
    /// give the collections.
    /// </summary>
    public interface Table {
        // Source: PowerPoint.Table.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.Table.Cell(Int32, Int32): Cell
        Cell Cell(int Row, int Column);
        
        // Source: PowerPoint.Table.Columns: Columns
        Columns Columns { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped table.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.Table.MergeBorders(): Void
        void MergeBorders();
        
        // Source: PowerPoint.Table.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.Table.Rows: Rows
        Rows Rows { get; }
        
        // Source: PowerPoint.Table.TableDirection: PpDirection
        PpDirection TableDirection { get; set; }
        
        // Source: PowerPoint.Table.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
