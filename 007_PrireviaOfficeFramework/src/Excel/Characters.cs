/*
 * Declares a text-run contract with Caption, Text and PhoneticCharacters as settable strings, a
 * read-only Count and Font, and Insert and Delete that return object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface Characters
    {
        Application Application { get; }
        string Caption { get; set; }
        int Count { get; }
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        Font Font { get; }
        int GetHashCode();
        object Insert(string String);
        string PhoneticCharacters { get; set; }
        string Text { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
