/*
 * Declares the contract for a collection of sheets: adding, copying, moving, deleting, printing,
 * previewing and selecting them. The indexer and Add both return object rather than a sheet type,
 * so callers cast what comes back. Contains carries the framework's extension attribute, which
 * sets it apart from the other members.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Sheets
    {
        /// <summary>
        /// _PrintOut and PrintOut take the same first seven object-typed parameters, and PrintOut
        /// adds PrToFileName.
        /// </summary>
        void _PrintOut(
            object From,
            object To,
            object Copies,
            object Preview,
            object ActivePrinter,
            object PrintToFile,
            object Collate);

        /// <summary>
        /// All four Add parameters are object-typed and the result is object, so the caller must
        /// cast the created item.
        /// </summary>
        object Add(object Before, object After, object Count, object Type);

        Application Application { get; }

        void Copy(object Before, object After);

        int Count { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        void FillAcrossSheets(Range Range, XlFillWith Type);

        IEnumerator GetEnumerator();

        int GetHashCode();

        HPageBreaks HPageBreaks { get; }

        void Move(object Before, object After);

        object Parent { get; }

        void PrintOut(
            object From,
            object To,
            object Copies,
            object Preview,
            object ActivePrinter,
            object PrintToFile,
            object Collate,
            object PrToFileName);

        void PrintPreview(object EnableChanges);

        void Select(object Replace);

        object this[object Index] { get; }

        /// <summary>
        /// Contains takes a name as a string and answers with a bool.
        /// </summary>
        [PrireviaOfficeExtension()]
        bool Contains(string name);

        object UnderlyingCOMObject { get; }

        object Visible { get; set; }

        VPageBreaks VPageBreaks { get; }
    }
}
