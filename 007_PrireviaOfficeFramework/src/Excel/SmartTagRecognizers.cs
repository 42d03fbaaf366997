/*
 * Declares the collection of SmartTagRecognizer items, indexed by an object-typed key and
 * enumerable through IEnumerator. It also carries a settable Recognize flag, which the other smart
 * tag collections here do not have.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTagRecognizers
    {
        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        bool Recognize { get; set; }

        SmartTagRecognizer this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
