/*
 * Contract for a collection of dialog sheets. The group can be added to, copied, moved, deleted,
 * selected, previewed and printed. It also exposes page breaks and reaches single sheets through
 * an object-returning indexer.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface DialogSheets
    {
        void _Dummy7();

        /// <summary>
        /// _PrintOut has the same parameters as PrintOut, except it lacks the final PrToFileName.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);

        DialogSheet Add(object Before, object After, object Count);

        Application Application { get; }

        void Copy(object Before, object After);

        int Count { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        HPageBreaks HPageBreaks { get; }

        void Move(object Before, object After);

        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);

        void PrintPreview(object EnableChanges);

        void Select(object Replace);

        /// <summary>
        /// The indexer returns object, not DialogSheet, so callers must cast the result.
        /// </summary>
        object this[object Index] { get; }

        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Visible is typed object, so this contract does not limit it to bool.
        /// </summary>
        object Visible { get; set; }
        
        VPageBreaks VPageBreaks { get; }

    }
}
