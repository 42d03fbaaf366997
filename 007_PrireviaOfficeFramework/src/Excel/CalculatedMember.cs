/*
 * Describes one calculated member through getter-only properties such as Formula, SolveOrder, Type
 * and IsValid, so it offers no setter, and Delete is its one mutating call.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface CalculatedMember
    {
        string _Default { get; }

        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        string Formula { get; }
        int GetHashCode();
        bool IsValid { get; }
        string Name { get; }
        int SolveOrder { get; }
        string SourceName { get; }
        XlCalculatedMemberType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
