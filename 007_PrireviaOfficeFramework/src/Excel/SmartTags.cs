/*
 * Declares the collection of SmartTag items. Add creates a tag from a SmartTagType string and
 * returns it. The object-typed indexer and IEnumerator read the tags that already exist.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTags
    {
        SmartTag Add(string SmartTagType);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        SmartTag this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
