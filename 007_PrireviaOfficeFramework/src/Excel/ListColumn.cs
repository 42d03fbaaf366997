/*
 * Declares one table column. It has a read-only Index, a settable Name, the Range it covers, and a
 * TotalsCalculation setting. Its data rules come from ListDataFormat and its mapping from XPath.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListColumn
	{
        string _Default { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        ListDataFormat ListDataFormat { get; }
        string Name { get; set; }
        Range Range { get; }
        string SharePointFormula { get; }
        XlTotalsCalculation TotalsCalculation { get; set; }
        object UnderlyingCOMObject { get; }
        XPath XPath { get; }
    }
}
