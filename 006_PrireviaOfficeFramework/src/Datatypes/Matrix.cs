using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Prirevia.Office.Framework.Datatypes
{
    /// <summary>
    /// Abstracts the 2D matrix provided by excel. here it is implemented as a list of lists
    /// </summary>
    /// <typeparam name="TMatType"></typeparam>
    public class Matrix<TMatType>
    {
        /// <summary>
        /// All rows are kept the same length; Columns reads only the first row.
        /// </summary>
        private List<List<TMatType>> m_matrix;
        private TMatType m_fill;
        /// <summary>
        /// Holds the column width while the matrix has no rows, so columns added to an empty matrix
        /// apply to rows inserted later.
        /// </summary>
        private List<TMatType> m_ProtoRow;

        /// <summary>
        /// Retrieve the number of rows
        /// </summary>
        public int Rows
        {
            get { return this.m_matrix.Count; }
        }

        /// <summary>
        /// Retrieve the number of columns
        /// </summary>
        public int Columns
        {
            get
            {
                return this.getColCount();
            }
        }

        /// <summary>
        /// Helper method to retrieve the column count
        /// </summary>
        /// <returns>the number of columns</returns>
        private int getColCount()
        {
            // With no rows and no prototype row the width is 0, even if the matrix was built with
            // a column count.
            int colCount = 0;
            if (this.m_matrix.Count != 0)
            {
                colCount = m_matrix[0].Count;
            }
            else if (this.m_ProtoRow != null)
            {
                colCount = m_ProtoRow.Count;
            }
            return colCount;
        }

        /// <summary>
        /// Constructor for the matrix
        /// </summary>
        /// <param name="nrows">number of rows</param>
        /// <param name="ncols">number of columns</param>
        /// <param name="fill">initialized value for each cell</param>
        public Matrix(int nrows, int ncols, TMatType fill)
        {
            this.m_fill = fill;
            m_matrix = new List<List<TMatType>>(nrows);
            // With nrows of 0 the ncols value is dropped, because no prototype row is kept here.
            if (nrows > 0)
            {
                TMatType[] prototype = new TMatType[ncols];
                for (int i = 0; i < ncols; i++)
                {
                    prototype[i] = fill;
                }

                for (int i = 0; i < nrows; i++)
                {
                    // Each row gets its own list copied from the prototype, so setting one cell
                    // never changes other rows.
                    List<TMatType> row = new List<TMatType>(prototype);
                    this.m_matrix.Add(row);
                }
            }
        }

        /// <summary>
        /// m_fill stays default(TMatType) here, so Update pads with that value.
        /// </summary>
        public Matrix(TMatType[,] mat)
        {
            int nrows = mat.GetLength(0);
            int ncols = mat.GetLength(1);

            this.m_matrix = new List<List<TMatType>>(nrows);
            if (nrows > 0)
            {
                for (int i = 0; i < nrows; i++)
                {
                    List<TMatType> row = new List<TMatType>(ncols);
                    for (int j = 0; j < ncols; j++)
                    {
                        row.Add(mat[i, j]);
                    }
                    this.m_matrix.Add(row);
                }
            }
        }
        /// <summary>
        /// retrieve or set a cell
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public TMatType this[int row, int col]
        {
            get
            {
                // Reading past the end returns default(TMatType) instead of throwing, so callers
                // can read beyond the filled area. Negative indices still throw.
                if (row >= m_matrix.Count)
                    return default(TMatType);
                if (col >= m_matrix[row].Count)
                    return default(TMatType);
                return m_matrix[row][col];
            }
            set
            {
                // Writing, unlike reading, never grows the matrix; use Update to grow it.
                if (row >= m_matrix.Count)
                    throw new IndexOutOfRangeException();
                if (col >= m_matrix[row].Count)
                    throw new IndexOutOfRangeException();
                m_matrix[row][col] = value;
            }

        }

        public void Clear()
        {
            this.m_matrix.Clear();
            // Resets the width too, so an empty matrix reports 0 columns afterwards.
            this.m_ProtoRow = null;
        }

        /// <summary>
        /// Insert entirely empty rows
        /// </summary>
        /// <param name="intStart">location ot insert </param>
        /// <param name="rowNums">number of rows to insert</param>
        /// <param name="fill">fill value for each cell</param>
        public void InsertRows(int intStart, int rowNums, TMatType fill)
        {
            Queue<List<TMatType>> rows = new Queue<List<TMatType>>(rowNums);
            {
                List<TMatType> row;
                for (int i = 0; i < rowNums; i++)
                {
                    // On an empty matrix the width comes from the prototype row, so rows inserted
                    // after InsertColumns have that width.
                    row = new List<TMatType>(this.getColCount());
                    for (int j = 0; j < this.getColCount(); j++)
                    {
                        row.Add(fill);
                    }
                    rows.Enqueue(row);
                }
            }
            // Any start at or past the end appends, so a far-off start does not throw.
            if (intStart >= this.m_matrix.Count)
            {
                this.m_matrix.AddRange(rows);
            }
            else
            {
                this.m_matrix.InsertRange(intStart, rows);
            }

        }

        /// <summary>
        /// Insert a matrix of values at the end of the matrix, expand it if required
        /// </summary>
        /// <param name="mat"></param>
        public void InsertRows(TMatType[,] mat)
        {
            // The array must be exactly as wide as the matrix. On an empty matrix without a
            // prototype row that width is 0.
            if (mat.GetLength(1) != this.Columns)
                throw new IndexOutOfRangeException();

            int colCount = this.Columns;
            int rowCount = mat.GetLength(0);

            Queue<List<TMatType>> matrows = new Queue<List<TMatType>>(rowCount - 1);

            List<TMatType> row;
            for (int i = 0; i < rowCount; i++)
            {
                row = new List<TMatType>(colCount);
                for (int j = 0; j < colCount; j++)
                {
                    row.Add(mat[i, j]);
                }
                matrows.Enqueue(row);
            }
            this.m_matrix.AddRange(matrows);
            this.m_matrix.TrimExcess();
        }

        public void InsertColumns(int intStart, int colNums, TMatType fill)
        {
            Queue<TMatType> cols = new Queue<TMatType>(colNums);
            for (int i = 0; i < colNums; i++)
            {
                cols.Enqueue(fill);
            }
            //put this in the prototype row, so columns can be added to empty matrices
            if (this.m_matrix.Count == 0)
            {
                m_ProtoRow = new List<TMatType>(colNums);
                m_ProtoRow.AddRange(cols);
                return;
            }

            List<TMatType> row;
            for (int i = 0; i < m_matrix.Count; i++)
            {
                row = this.m_matrix[i];
                // Inserting exactly at the row end appends. A start past the end throws from
                // List.InsertRange.
                if (intStart == row.Count)
                {
                    row.AddRange(cols);
                }
                else
                {
                    row.InsertRange(intStart, cols);
                }
                this.m_matrix[i] = row;
            }
        }

        public void Insert(int row, int col, int nRows, int nCols, TMatType fill)
        {
            // Columns go in first so the new rows are built at the new width. For example, 2x2
            // with Insert(2,2,1,1,f) gives 3x3, not a ragged row.
            if (nCols > 0)
            {
                this.InsertColumns(col, nCols, fill);
            }
            if (nRows > 0)
            {
                this.InsertRows(row, nRows, fill);
            }
        }

        public void SetSub(int row0, int col0, int rows, int cols, TMatType Value)
        {
            // The range is clipped to the matrix. For example, 3 rows with row0=2 and rows=5 gives
            // rowCount 1. A start past the end gives a negative count, and nothing is written.
            int rowCount = Math.Min(row0 + rows, m_matrix.Count) - row0;
            // Needs at least one row, or indexing row 0 throws.
            List<TMatType> firstrow = m_matrix[0];
            int colCount = Math.Min(col0 + cols, firstrow.Count) - col0;
            List<TMatType> row;
            for (int i = 0; i < rowCount; i++)
            {
                row = m_matrix[row0 + i];
                for (int j = 0; j < colCount; j++)
                {
                    row[col0 + j] = Value;
                }
                m_matrix[i + row0] = row;
            }
        }

        public TMatType[,] GetSub(int[] rows, int[] cols)
        {
            TMatType[,] result = new TMatType[rows.Length, cols.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                for (int j = 0; j < cols.Length; j++)
                {
                    result[i, j] = this[rows[i], cols[j]];
                }
            }
            return result;
        }

        public TMatType[,] GetSub(int row, int rowspan, int col, int colspan)
        {
            return this.GetSub(IndexPlus(row, rowspan), IndexPlus(col, colspan));
        }

        public static int[] IndexPlus(int index, int n)
        {
            int[] ret = new int[n];
            for (int i = 0; i < n; i++)
            {
                ret[i] = i + index;
            }
            return ret;
        }

        public void Update(int row0, int col0, int rows, int cols, TMatType Value)
        {
            // Grows the matrix with m_fill to cover the target. For example, on 2x2,
            // Update(1,1,3,1,v) adds 2 rows (1+3-2) and no columns (1+1-2=0), then writes rows 1
            // to 3 of column 1.
            int delta = row0 + rows - this.Rows;
            if (delta > 0)
            {
                this.InsertRows(this.Rows, delta, this.m_fill);
            }
            delta = col0 + cols - this.Columns;
            if (delta > 0)
            {
                this.InsertColumns(this.Columns, delta, this.m_fill);
            }

            int rowCount = Math.Min(row0 + rows, m_matrix.Count) - row0;
            // Still empty after growing only when rows is 0 or less.
            if (m_matrix.Count <= 0) return;
            {
                List<TMatType> firstrow = m_matrix[0];
                int colCount = Math.Min(col0 + cols, firstrow.Count) - col0;
                List<TMatType> row;
                for (int i = 0; i < rowCount; i++)
                {
                    row = m_matrix[row0 + i];
                    for (int j = 0; j < colCount; j++)
                    {
                        row[col0 + j] = Value;
                    }
                    m_matrix[i + row0] = row;
                }
            }
        }
        /// <summary>
        /// One way of exporting back to arrays that Excel can understand.
        /// </summary>
        /// <returns></returns>
        public object[,] ToObjectMatrix()
        {
            object[,] result = new object[this.Rows, this.getColCount()];
            for (int i = 0; i < this.Rows; i++)
            {
                for (int j = 0; j < this.getColCount(); j++)
                {
                    result[i, j] = this[i, j];
                }
            }
            return result;
        }


        public TMatType[,] ToMatrix()
        {
            TMatType[,] result = new TMatType[this.Rows, this.getColCount()];
            for (int i = 0; i < this.Rows; i++)
            {
                for (int j = 0; j < this.getColCount(); j++)
                {
                    result[i, j] = this[i, j];
                }
            }
            return result;
        }

        /// <summary>
        /// Another way of converting to matrix... only this one is type safe, the Object based one takes a little more casting to work
        /// </summary>
        /// <returns></returns>
        public string[,] ToStringMatrix()
        {
            string[,] result = new string[this.Rows, this.getColCount()];
            for (int i = 0; i < this.Rows; i++)
            {
                for (int j = 0; j < this.getColCount(); j++)
                {
                    result[i, j] = (this[i, j] == null ? string.Empty : this[i, j].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Cells that are null or fail to parse stay 0.
        /// </summary>
        public int[,] ToIntMatrix()
        {
            int[,] result = new int[this.Rows, this.Columns];
            for (int i = 0; i < this.Rows; i++)
            {
                for (int j = 0; j < this.getColCount(); j++)
                {
                    if (this[i, j] != null)
                    {
                        int.TryParse(this[i, j].ToString(), out result[i, j]);
                    }
                }
            }
            return result;

        }

        public void RemoveRow(int row)
        {
            this.m_matrix.RemoveAt(row);
        }
        public void RemoveColumn(int column)
        {
            foreach (List<TMatType> row in this.m_matrix)
            {
                row.RemoveAt(column);
            }
        }

        internal void RemoveRows(int startRow, int count)
        {
            this.m_matrix.RemoveRange(startRow, count);
        }

        public void TruncateRows(int p)
        {
            // Keeps the first p rows. p greater than Rows throws.
            this.m_matrix.RemoveRange(p, this.m_matrix.Count - p);
        }

        public void TruncateColumns(int p)
        {
            foreach (List<TMatType> row in this.m_matrix)
            {
                row.RemoveRange(p, row.Count - p);
            }

        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (List<TMatType> row in m_matrix)
            {
                int j = 0;
                sb.AppendFormat("<row{0}>", i);
                foreach (TMatType cell in row)
                {
                    sb.AppendFormat("<col{0}>", j);
                    sb.Append(cell.ToString());
                    sb.AppendFormat("</col{0}>", j);
                    j++;
                }
                sb.AppendFormat("</row{0}>", i);
                sb.Append("\n");
                i++;
            }
            return sb.ToString();
        }

        public static explicit operator TMatType[,](Matrix<TMatType> mat)
        {
            return mat.ToMatrix();
        }
    }
}
