using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents a table and provides information about the table.
    /// </summary>
    public class Table : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Table
    {
        /// <summary>
        /// The native table this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.Table m_obj;
        /// <summary>
        /// Shared cache that keeps one Table wrapper per native table while it lives.
        /// </summary>
        static private WrapperDictionary<Table> s_Instances = new WrapperDictionary<Table>();
        /// <summary>
        /// Kept so the finalizer can remove this wrapper's own cache entry.
        /// </summary>
        WeakWrapper<Table> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static Table Create(Microsoft.Office.Interop.Word.Table obj)
        {
            // A null native table yields a null wrapper.
            Table wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A cached wrapper is reused, so the same native table always returns the same
                // wrapper while it lives.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor adds the new wrapper to the cache.
                    wrapper = new Table(obj, key);
                }
            }
            return wrapper;
        }

        public static Table Create(object obj)
        {
            // Non-native input passes through as a Table wrapper, or null if it is neither.
            if (!(obj is Microsoft.Office.Interop.Word.Table))
            {
                return obj as Table;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Table);
        }

        private Table(Microsoft.Office.Interop.Word.Table obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Table>(key, this);
            // Registered at construction, so Split, Tables and other lookups that return this
            // table get this instance.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~Table()
        {
            // Removes the cache entry once this wrapper is collected.
            s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        #endregion

        #region Table Members

        /// <summary>
        /// True if Word resizes columns automatically to fit cell contents when an object is created.
        /// </summary>
        public bool AllowAutoFit
        {
            get
            {
                return this.m_obj.AllowAutoFit;
            }
            set
            {
                this.m_obj.AllowAutoFit = value;
            }
        }

        /// <summary>
        /// True if pagination inside a table is allowed.
        /// </summary>
        public bool AllowPageBreaks
        {
            get
            {
                return this.m_obj.AllowPageBreaks;
            }
            set
            {
                this.m_obj.AllowPageBreaks = value;
            }
        }

        /// <summary>
        /// Returns an Application object that represents the Microsoft Word application.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>
        /// True if the specified AutoFormat format will be applied to the first columns.
        /// </summary>
        public bool ApplyStyleFirstColumn
        {
            get
            {
                return this.m_obj.ApplyStyleFirstColumn;
            }
            set
            {
                this.m_obj.ApplyStyleFirstColumn = value;
            }
        }

        /// <summary>
        /// True if the specified AutoFormat format will be applied to the heading rows.
        /// </summary>
        public bool ApplyStyleHeadingRows
        {
            get
            {
                return this.m_obj.ApplyStyleHeadingRows;
            }
            set
            {
                this.m_obj.ApplyStyleHeadingRows = value;
            }
        }

        /// <summary>
        /// True if the specified AutoFormat format will be applied to the last column.
        /// </summary>
        public bool ApplyStyleLastColumn
        {
            get
            {
                return this.m_obj.ApplyStyleLastColumn;
            }
            set
            {
                this.m_obj.ApplyStyleLastColumn = value;
            }
        }

        /// <summary>
        /// True if the specified AutoFormat format will be applied to the last row.
        /// </summary>
        public bool ApplyStyleLastRow
        {
            get
            {
                return this.m_obj.ApplyStyleLastRow;
            }
            set
            {
                this.m_obj.ApplyStyleLastRow = value;
            }
        }

        /// <summary>
        /// Specifies how Word determines column width when automatically fitting a table.
        /// </summary>
        public void AutoFitBehavior(Prirevia.Office.Framework.Word.WdAutoFitBehavior Behavior)
        {
            // The framework behavior value is translated to the native enum before the call.
            Microsoft.Office.Interop.Word.WdAutoFitBehavior native_Behavior = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdAutoFitBehavior(Behavior);
            this.m_obj.AutoFitBehavior(native_Behavior);
        }

        /// <summary>
        /// 	Applies to the specified formatting to the specified table.
        /// </summary>
        public void AutoFormat(ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit)
        {
            // All ten ref arguments are forwarded in the same order as the native signature;
            // reordering them would apply options to the wrong settings.
            this.m_obj.AutoFormat(ref Format, ref ApplyBorders, ref ApplyShading, ref ApplyFont, ref ApplyColor, ref ApplyHeadingRows, ref ApplyLastRow, ref ApplyFirstColumn, ref ApplyLastColumn, ref AutoFit);
        }

        /// <summary>
        /// Returns the AutoFormat format applied to the specified table.
        /// </summary>
        public int AutoFormatType
        {
            get
            {
                return this.m_obj.AutoFormatType;
            }
        }

        /// <summary>
        /// Returns a Borders collection that includes borders for all the cells within the specified table.
        /// </summary>
        public Prirevia.Office.Framework.Word.Borders Borders
        {
            get
            {
                return Prirevia.Office.Word.Borders.Create(this.m_obj.Borders);
            }
            set
            {
                // The assigned value must wrap a native Borders object; a wrapper over anything
                // else is assigned as null by the cast, and a null value throws here.
                this.m_obj.Borders = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Borders;
            }
        }

        /// <summary>
        /// Specifies the amount of space, in points, between the bottom of the cell contents and the cell border.
        /// </summary>
        public float BottomPadding
        {
            get
            {
                return this.m_obj.BottomPadding;
            }
            set
            {
                this.m_obj.BottomPadding = value;
            }
        }

        /// <summary>
        /// 	Returns an object that represents a specific cell in an Table object.
        /// </summary>
        public Prirevia.Office.Framework.Word.Cell Cell(int Row, int Column)
        {
            // Row and column are passed unchanged, so indexing follows the native call's own
            // convention and bounds.
            return Prirevia.Office.Word.Cell.Create(this.m_obj.Cell(Row, Column));
        }

        /// <summary>
        /// Returns a collection of columns that includes all the columns in the specified table.
        /// </summary>
        public Prirevia.Office.Framework.Word.Columns Columns
        {
            get
            {
                // Wrapped through the Columns cache, so repeated reads return the same wrapper
                // while it lives.
                return Prirevia.Office.Word.Columns.Create(this.m_obj.Columns);
            }
        }

        /// <summary>
        /// Converts the specified table to regular text.



        /// </summary>
        public Prirevia.Office.Framework.Word.Range ConvertToText(ref object Separator, ref object NestedTables)
        {
            // The resulting text range is wrapped; a null native result gives a null wrapper.
            return Prirevia.Office.Word.Range.Create(this.m_obj.ConvertToText(ref Separator, ref NestedTables));
        }

        /// <summary>
        /// Converts the specified table to regular text. 
        /// </summary>
        public Prirevia.Office.Framework.Word.Range ConvertToTextOld(ref object Separator)
        {
            // Takes only a separator, unlike ConvertToText, which also takes the nested-table
            // option.
            return Prirevia.Office.Word.Range.Create(this.m_obj.ConvertToTextOld(ref Separator));
        }

        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created.
        /// </summary>
        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        /// <summary>
        /// Deletes the specified table from the document.
        /// </summary>
        public void Delete()
        {
            this.m_obj.Delete();
        }

        /// <summary>
        /// Returns or sets a string that's associated with an Table object. (Some tables are identified by their string names.)
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_obj.ID;
            }
            set
            {
                this.m_obj.ID = value;
            }
        }

        /// <summary>
        /// Specifies the amount of space, in points, between the left edge of the cell contents and the left cell border.


        /// </summary>
        public float LeftPadding
        {
            get
            {
                return this.m_obj.LeftPadding;
            }
            set
            {
                this.m_obj.LeftPadding = value;
            }
        }

        /// <summary>
        /// Returns the nesting level of the specified table. Level 1 indicates that a selected table isn't nested inside another table. Level 2 indicates that a selected table is nested inside another table, and so on.
        /// </summary>
        public int NestingLevel
        {
            get
            {
                return this.m_obj.NestingLevel;
            }
        }

        /// <summary>
        /// Returns the parent object for the specified object.
        /// </summary>
        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        /// <summary>
        /// Specifies the preferred width, in points, of the specified table. Read/write Single.
        /// </summary>
        public float PreferredWidth
        {
            get
            {
                return this.m_obj.PreferredWidth;
            }
            set
            {
                this.m_obj.PreferredWidth = value;
            }
        }

        /// <summary>
        /// Returns or sets the units in which the preferred width of the specified table are measured. Read/write WdPreferredWidthType.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdPreferredWidthType PreferredWidthType
        {
            get
            {
                Microsoft.Office.Interop.Word.WdPreferredWidthType backingValue = this.m_obj.PreferredWidthType;
                // The native value is translated to the framework enum; the setter does the
                // reverse.
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdPreferredWidthType(backingValue);
            }
            set
            {
                // The framework value is translated to the native enum before it is assigned.
                Microsoft.Office.Interop.Word.WdPreferredWidthType native_prop = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdPreferredWidthType(value);
                this.m_obj.PreferredWidthType = native_prop;
            }
        }

        /// <summary>
        /// Returns a Range object that represents the contiguous range of text and/or graphics in the body of a table that starts at the beginning of the first cell's contents and ends after the table's end of cell mark.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(this.m_obj.Range);
            }
        }

        /// <summary>
        /// Specifies the amount of space, in points, between the right edge of the cell contents and the right cell border.
        /// </summary>
        public float RightPadding
        {
            get
            {
                return this.m_obj.RightPadding;
            }
            set
            {
                this.m_obj.RightPadding = value;
            }
        }

        /// <summary>
        /// Returns a collection of rows that includes all the rows in the specified table.
        /// </summary>
        public Prirevia.Office.Framework.Word.Rows Rows
        {
            get
            {
                // Wrapped through the Rows cache for a stable identity across reads.
                return Prirevia.Office.Word.Rows.Create(this.m_obj.Rows);
            }
        }

        /// <summary>
        /// Selects the specified table.
        /// </summary>
        public void Select()
        {
            this.m_obj.Select();
        }

        /// <summary>
        /// Returns a Shading object that represents the shading formats applied to the specified table.
        /// </summary>
        public Prirevia.Office.Framework.Word.Shading Shading
        {
            get
            {
                return Prirevia.Office.Word.Shading.Create(this.m_obj.Shading);
            }
        }

        /// <summary>
        /// 	Sorts a bulleted, numbered, or tabbed list; or sorts the rows in a table.



        /// </summary>
        public void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID)
        {
            // The seventeen ref arguments are forwarded in the native order; the positions of each
            // field, type and order triplet matter.
            this.m_obj.Sort(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref CaseSensitive, ref BidiSort, ref IgnoreThe, ref IgnoreKashida, ref IgnoreDiacritics, ref IgnoreHe, ref LanguageID);
        }

        /// <summary>
        /// Sorts a bulleted, numbered, or tabbed list; or sorts the rows in a table.
        /// </summary>
        public void SortAscending()
        {
            this.m_obj.SortAscending();
        }

        /// <summary>
        /// Sorts a bulleted, numbered, or tabbed list; or sorts the rows in a table.
        /// </summary>
        public void SortDescending()
        {
            this.m_obj.SortDescending();
        }

        /// <summary>
        /// Sorts a bulleted, numbered, or tabbed list; or sorts the rows in a table.
        /// </summary>
        public void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object LanguageID)
        {
            // Same as Sort but without the bidirectional and diacritic options; arguments keep the
            // native order.
            this.m_obj.SortOld(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref CaseSensitive, ref LanguageID);
        }

        /// <summary>
        /// Hides or shows successive cell contents until enough space between the rows has been inserted so the beginning of the next row can be shown.



        /// </summary>
        public float Spacing
        {
            get
            {
                return this.m_obj.Spacing;
            }
            set
            {
                this.m_obj.Spacing = value;
            }
        }

        /// <summary>
        /// Inserts an empty paragraph between the specified table and the one preceding it, if the first row of the table is selected.



        /// </summary>
        public Prirevia.Office.Framework.Word.Table Split(ref object BeforeRow)
        {
            // The new table produced by the split is wrapped through the same cache as this one.
            return Prirevia.Office.Word.Table.Create(this.m_obj.Split(ref BeforeRow));
        }

        /// <summary>
        /// Specifies the direction in which the specified table reads.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdTableDirection TableDirection
        {
            get
            {
                Microsoft.Office.Interop.Word.WdTableDirection backingValue = this.m_obj.TableDirection;
                // The native direction is translated to the framework enum.
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdTableDirection(backingValue);
            }
            set
            {
                // Translated to the native enum before the assignment.
                Microsoft.Office.Interop.Word.WdTableDirection native_prop = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdTableDirection(value);
                this.m_obj.TableDirection = native_prop;
            }
        }

        /// <summary>
        /// Returns a Tables collection that represents all tables that are nested inside the specified table. Nested tables are themselves included in the Tables collection.
        /// </summary>
        public Prirevia.Office.Framework.Word.Tables Tables
        {
            get
            {
                // Nested tables come back as a wrapped Tables collection.
                return Prirevia.Office.Word.Tables.Create(this.m_obj.Tables);
            }
        }

        /// <summary>
        /// Specifies the amount of space, in points, between the top edge of the cells' contents and the table's top border.
        /// </summary>
        public float TopPadding
        {
            get
            {
                return this.m_obj.TopPadding;
            }
            set
            {
                this.m_obj.TopPadding = value;
            }
        }

        /// <summary>
        /// 	True if every row in the specified table has the same column structure and every column in the table has the same set of vertically contiguous cells. For example, False is returned for a table with different numbers of cells in different rows or for a table that has horizontally merged cells in one row.
        /// </summary>
        public bool Uniform
        {
            get
            {
                return this.m_obj.Uniform;
            }
        }

        /// <summary>
        /// 	Updates the column widths, the shading, the rotation value for cells that contain text rotated 90 or 270 degrees, the height of rows, the alignment of header rows, and the spacing of autoformatted tables after resizing, moving, or adding new rows or columns.
        /// </summary>
        public void UpdateAutoFormat()
        {
            this.m_obj.UpdateAutoFormat();
        }

        /// <summary>
        /// Returns or sets an object representing the style.
        /// </summary>
        public object get_Style()
        {
            // Style goes through a getter and setter method pair as a raw object, not a typed
            // property.
            return this.m_obj.get_Style();
        }

        /// <summary>
        /// Returns or sets an object representing the style.
        /// </summary>
        public void set_Style(ref object prop)
        {
            // The style value is passed by reference to the native setter unchanged.
            this.m_obj.set_Style(ref prop);
        }

        #endregion
    }
}
