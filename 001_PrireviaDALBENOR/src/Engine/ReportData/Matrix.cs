using System;
using System.Collections;
using System.Collections.Generic;

using Prirevia.DALBENOR.Office2K3;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A serializable two-dimensional grid, kept as a list of equally long rows so that rows and
    /// columns can be inserted. Reading outside the grid gives default(T).
    /// </summary>
    [Serializable]
    public class Matrix<T>
    {
        protected List<List<T>> m_matrix;
        protected T m_fill;
        /// <summary>
        /// Width of a grid without rows, so that rows inserted later get it.
        /// </summary>
        protected int m_emptyColumns;

        public Matrix(int nrows, int ncols)
            : this(nrows, ncols, default(T))
        {
        }

        public Matrix(int nrows, int ncols, T fill)
        {
            m_fill = fill;
            m_emptyColumns = ncols;
            m_matrix = new List<List<T>>(nrows);
            for (int i = 0; i < nrows; i++)
            {
                m_matrix.Add(NewRow(ncols, fill));
            }
        }

        public int Rows
        {
            get { return m_matrix.Count; }
        }

        public int Columns
        {
            get { return m_matrix.Count > 0 ? m_matrix[0].Count : m_emptyColumns; }
        }

        public T this[int row, int col]
        {
            get
            {
                if (row >= m_matrix.Count || col >= m_matrix[row].Count)
                    return default(T);
                return m_matrix[row][col];
            }
            set
            {
                m_matrix[row][col] = value;
            }
        }

        private static List<T> NewRow(int ncols, T fill)
        {
            List<T> row = new List<T>(ncols);
            for (int j = 0; j < ncols; j++)
            {
                row.Add(fill);
            }
            return row;
        }

        public void InsertRows(int intStart, int rowNums)
        {
            InsertRows(intStart, rowNums, m_fill);
        }

        public void InsertColumns(int intStart, int colNums)
        {
            InsertColumns(intStart, colNums, m_fill);
        }

        /// <summary>
        /// Inserts rowNums rows at intStart; a start at or past the end appends.
        /// </summary>
        public void InsertRows(int intStart, int rowNums, T fill)
        {
            int cols = Columns;
            List<List<T>> rows = new List<List<T>>(rowNums);
            for (int i = 0; i < rowNums; i++)
            {
                rows.Add(NewRow(cols, fill));
            }
            if (intStart >= m_matrix.Count)
                m_matrix.AddRange(rows);
            else
                m_matrix.InsertRange(intStart, rows);
        }

        /// <summary>
        /// Inserts colNums columns at intStart in every row; a start at or past the end appends.
        /// </summary>
        public void InsertColumns(int intStart, int colNums, T fill)
        {
            if (m_matrix.Count == 0)
            {
                m_emptyColumns += colNums;
                return;
            }
            foreach (List<T> row in m_matrix)
            {
                List<T> cols = NewRow(colNums, fill);
                if (intStart >= row.Count)
                    row.AddRange(cols);
                else
                    row.InsertRange(intStart, cols);
            }
        }

        /// <summary>
        /// Inserts nCols columns at col and nRows rows at row, filled with the fill value. Columns
        /// go first, so the new rows get the new width.
        /// </summary>
        public void Insert(int row, int col, int nRows, int nCols)
        {
            if (nCols > 0)
                InsertColumns(col, nCols, m_fill);
            if (nRows > 0)
                InsertRows(row, nRows, m_fill);
        }

        /// <summary>
        /// Sets the block of rows x cols starting at (row0, col0) to value, growing the grid with
        /// the fill value when the block reaches past it.
        /// </summary>
        public void Update(int row0, int col0, int rows, int cols, T value)
        {
            int delta = row0 + rows - Rows;
            if (delta > 0)
                InsertRows(Rows, delta, m_fill);
            delta = col0 + cols - Columns;
            if (delta > 0)
                InsertColumns(Columns, delta, m_fill);
            for (int i = row0; i < row0 + rows; i++)
            {
                for (int j = col0; j < col0 + cols; j++)
                {
                    m_matrix[i][j] = value;
                }
            }
        }

        public T[,] ToMatrix()
        {
            T[,] result = new T[Rows, Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    result[i, j] = this[i, j];
                }
            }
            return result;
        }
    }

    /// <summary>
    /// A growable grid of any values, used by the renderers to build blocks of cell values,
    /// style indexes and border styles before writing them in one go.
    /// </summary>
    [Serializable]
    public class Matrix : Matrix<object>
    {
        public Matrix(int nrows, int ncols)
            : base(nrows, ncols, null)
        {
        }

        public Matrix(int nrows, int ncols, object fill)
            : base(nrows, ncols, fill)
        {
        }

        /// <summary>
        /// Sets a block of cells, growing the grid to hold it.
        /// </summary>
        public void SetSub(int row0, int col0, int rows, int cols, object value)
        {
            SetSub(row0, col0, rows, cols, value, false);
        }

        /// <summary>
        /// Sets a block of cells, growing the grid to hold it. With clone, each cell gets its own
        /// copy of a cloneable value (such as a style whose borders are later changed per cell).
        /// </summary>
        public void SetSub(int row0, int col0, int rows, int cols, object value, bool clone)
        {
            Update(row0, col0, rows, cols, value);
            if (!clone || !(value is ICloneable))
                return;
            for (int i = row0; i < row0 + rows; i++)
            {
                for (int j = col0; j < col0 + cols; j++)
                {
                    this[i, j] = (value as ICloneable).Clone();
                }
            }
        }

        public List<TItem> GetRow<TItem>(int row)
        {
            List<TItem> result = new List<TItem>(Columns);
            for (int j = 0; j < Columns; j++)
            {
                result.Add((TItem)this[row, j]);
            }
            return result;
        }

        public List<TItem> GetColumn<TItem>(int col)
        {
            List<TItem> result = new List<TItem>(Rows);
            for (int i = 0; i < Rows; i++)
            {
                result.Add((TItem)this[i, col]);
            }
            return result;
        }

        public string[,] ToStringMatrix()
        {
            string[,] result = new string[Rows, Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    result[i, j] = this[i, j] == null ? string.Empty : this[i, j].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Cells that are empty or not numbers give 0.
        /// </summary>
        public int[,] ToIntMatrix()
        {
            int[,] result = new int[Rows, Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    if (this[i, j] != null)
                        int.TryParse(this[i, j].ToString(), out result[i, j]);
                }
            }
            return result;
        }

        public COCStyle[,] ToCOCStyleMatrix()
        {
            COCStyle[,] result = new COCStyle[Rows, Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    result[i, j] = this[i, j] as COCStyle;
                }
            }
            return result;
        }

        /// <summary>
        /// Splits a grid of style indexes into rectangles of equal index, row by row. Each item is
        /// an int[5]: the index, then start column, start row, end column, end row (zero-based,
        /// inclusive). Cells with index 0 (no style) are left out.
        /// </summary>
        public static ArrayList Blocker(int[,] styles)
        {
            ArrayList blocks = new ArrayList();
            int rows = styles.GetLength(0);
            int cols = styles.GetLength(1);
            bool[,] done = new bool[rows, cols];
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    int style = styles[r, c];
                    if (done[r, c] || style == 0)
                        continue;
                    int endc = c;
                    while (endc + 1 < cols && !done[r, endc + 1] && styles[r, endc + 1] == style)
                        endc++;
                    int endr = r;
                    bool same = true;
                    while (same && endr + 1 < rows)
                    {
                        for (int k = c; k <= endc; k++)
                        {
                            if (done[endr + 1, k] || styles[endr + 1, k] != style)
                            {
                                same = false;
                                break;
                            }
                        }
                        if (same)
                            endr++;
                    }
                    for (int i = r; i <= endr; i++)
                    {
                        for (int k = c; k <= endc; k++)
                        {
                            done[i, k] = true;
                        }
                    }
                    blocks.Add(new int[] { style, c, r, endc, endr });
                }
            }
            return blocks;
        }
    }
}
