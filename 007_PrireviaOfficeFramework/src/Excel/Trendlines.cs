/*
 * Declares the trendline collection. Add takes an XlTrendlineType plus eight object-typed settings
 * (Order, Period, Forward, Backward, Intercept, DisplayEquation, DisplayRSquared and Name) and
 * returns a Trendline. Item reads one entry by an object-typed Index and returns a typed
 * Trendline.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Trendlines
    {
        Trendline Add(XlTrendlineType Type, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        Trendline Item(object Index);

        object UnderlyingCOMObject { get; }
    }
}
