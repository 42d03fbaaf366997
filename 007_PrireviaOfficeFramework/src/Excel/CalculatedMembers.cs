/*
 * Holds CalculatedMember entries behind an object-keyed indexer. Add takes SolveOrder and Type as
 * object, while CalculatedMember reports them as int and XlCalculatedMemberType.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface CalculatedMembers
    {
        CalculatedMember Add(string Name, string Formula, object SolveOrder, object Type);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        CalculatedMember this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
