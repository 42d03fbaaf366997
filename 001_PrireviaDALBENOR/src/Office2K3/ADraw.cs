using System;
using System.Collections.Generic;

namespace Prirevia.DALBENOR.Office2K3
{
    public abstract class ADraw : IDraw
    {
        #region Abstract Methods

        /// <summary>
        /// Render the report data on the worksheet.
        /// </summary>
        public abstract void Render();

        /// <summary>
        /// Refreshes the report data on the worksheet.  If format
        /// is TRUE, the format of the report will also be refreshed.
        /// </summary>
        /// <param name="format">(IN) Specifies if the format of
        /// the report will also be refreshed.</param>
        public abstract void Refresh( bool format );

        /// <summary>
        /// Clears the report data from the worksheet.
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Removes report data from worksheet, i.e., clear()
        /// plus removing the COC_Report range.
        /// </summary>
        public abstract void Remove();

        #endregion

        public ADraw()
        {
        }

        /// <summary>
        /// Writes are clipped to the matrix bounds: a span running past the last row or column is
        /// cut off rather than throwing. A negative start index still throws.
        /// </summary>
        public static void SetBoolSpanned(ref bool[,] bmat, int row0, int col0, int rows, int cols)
        {
            for (int r = 0; r < rows && (row0 + r) < bmat.GetLength(0); r++)
            {
                for (int c = 0; c < cols && (col0 + c) < bmat.GetLength(1); c++)
                {
                    bmat[row0 + r, col0 + c] = true;
                }
            }
        }

        /// <summary>
        /// Fills a rows-by-cols block with one value, with the same clipping at the matrix edge as
        /// SetBoolSpanned.
        /// </summary>
        public void SetSubData(
                        ref object[,] omat,
                        int row0, int col0,
                        int rows, int cols,
                        object value2 )
        {
            for ( int r = 0; r < rows && ( row0 + r ) < omat.GetLength( 0 );
                  r++ )
            {
                for ( int c = 0; c < cols && ( col0 + c ) < omat.GetLength( 1 );
                      c++ )
                {
                    omat[row0 + r, col0 + c] = value2;
                }
            }
        }

        public void SetSubData(
                        ref int[,] imat,
                        int row0, int col0,
                        int rows, int cols,
                        int value2 )
        {
            for ( int r = 0; r < rows && ( row0 + r ) < imat.GetLength( 0 );
                  r++ )
            {
                for ( int c = 0; c < cols &&
                      ( col0 + c ) < imat.GetLength( 1 );
                      c++ )
                {
                    imat[row0 + r, col0 + c] = value2;
                }
            }
        }

        /// <summary>
        /// A mutable struct: copies share the images list reference but not row and column. A
        /// default-constructed instance has a null list, so AddImage would throw on it.
        /// </summary>
        public struct MultiImage
        {
            public List<ADraw.Imagedata> images;
            public int row;
            public int column;
            public MultiImage(int r, int c)
            {
                images = new List<ADraw.Imagedata>();
                row = r;
                column = c;
            }

            public void AddImage(Imagedata data)
            {
                images.Add(data);
            }
        }

        /// <summary>
        /// The row and column indexes are spreadsheet-based, not zero-based, so convert them before
        /// indexing the matrices filled by SetSubData.
        /// </summary>
        public struct Imagedata
        {
            private int m_rowindex;
            private int m_colindex;
            private String m_url; 
            private bool m_isMultiCell;

            /// <summary>
            /// Gets the spreadsheet's row index
            /// </summary>
            /// <remarks>
            /// This value represents the spreadsheet's row index; it is not based on a 0 origin.
            /// </remarks>
            public int rowindex
            {
                get { return m_rowindex; }
            }

            /// <summary>
            /// Gets the spreadsheet's column index.
            /// </summary>
            /// <remarks>
            /// This value represents the spreadsheets column index; it is not based on a 0 origin.
            /// </remarks>
            public int colindex
            {
                get { return m_colindex; }
            }

            /// <summary>
            /// Gets the URL for this image.
            /// </summary>
            /// <remarks>
            /// This value represents the image's URL which can be
            /// used to retrieve the image.
            /// </remarks> 
            public String url
            {
                get { return m_url; }
            }

            /// <summary>
            /// Gets the multi-cell status for this image.
            /// </summary>
            /// <remarks>
            /// This value represents whether this image is one part of a
            /// multi-cell image.  If it is part of a multi-cell image, it
            /// will return True.  If it is a single image it will return False.
            /// </remarks> 
            public bool isMultiCellPart
            {
                get { return m_isMultiCell; }
            }

            /// <summary>
            /// A Constructor.
            /// </summary>
            /// <param name="r">the row index</param>
            /// <param name="c">the column index</param>
            /// <param name="url">the image's URL</param>
            /// <param name="isCell">the image's multi-cell status</param>
            public Imagedata(int r, int c, String url, bool isCell)
            {
                m_rowindex = r;
                m_colindex = c;
                m_url = url;
                m_isMultiCell = isCell;
            }

            /// <summary>
            /// A Constructor.
            /// </summary>
            /// <param name="r">the row index</param>
            /// <param name="c">the column index</param>
            /// <param name="url">the image's URL</param>
            public Imagedata(int r, int c, String url)
            {
                m_rowindex = r;
                m_colindex = c;
                m_url = url;
                m_isMultiCell = false;
            }
        }
    }
}
