/*
 * Declares the style collection. Add creates a Style from a string name and an object-typed
 * BasedOn. Merge takes its Workbook argument as object. The indexer returns Style rather than
 * object.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Styles
    {
        Style Add(string Name, object BasedOn);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        object Merge(object Workbook);

        Style this[object Index] { get; }

        /// <summary>
        /// Contains checks a style by its string name and carries the framework's extension
        /// attribute, like Sheets.Contains.
        /// </summary>
        [PrireviaOfficeExtension()]
        bool Contains(string name);

        object UnderlyingCOMObject { get; }
    }
}
