/*
 * Declares the Charts collection: Add(Before, After, Count) returns a Chart, while the indexer
 * takes an object key and returns object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface Charts
    {
        void _Dummy7();
        /// <summary>
        /// _PrintOut omits PrToFileName compared with PrintOut, and both must be implemented.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);

        Chart Add(object Before, object After, object Count);
        Application Application { get; }
        /// <summary>
        /// Copy and Move take object Before and After positions and return nothing.
        /// </summary>
        void Copy(object Before, object After);
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// HPageBreaks and VPageBreaks are getter-only.
        /// </summary>
        HPageBreaks HPageBreaks { get; }
        void Move(object Before, object After);
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Select(object Replace);
        object this[object Index] { get; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Visible is typed object here, unlike the XlSheetVisibility Visible on Chart.
        /// </summary>
        object Visible { get; set; }
        VPageBreaks VPageBreaks { get; }
    }
}
