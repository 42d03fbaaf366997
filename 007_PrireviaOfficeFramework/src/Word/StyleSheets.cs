/*
 * Collection of StyleSheet entries. Add takes a file name, link type, title and precedence and
 * returns the new entry; get_Item takes its index by ref, so the key must sit in a variable.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface StyleSheets
    {
        StyleSheet Add(string FileName, WdStyleSheetLinkType LinkType, string Title, WdStyleSheetPrecedence Precedence);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        StyleSheet get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
