/*
 * Declares a set of Dictionary objects. Add takes a file name, get_Item reads an entry by an
 * object index, ClearAll takes no arguments, and Maximum and Count are read-only ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HangulHanjaConversionDictionaries
    {
        /// <summary>
        /// ActiveCustomDictionary is the only settable member here; BuiltinDictionary returns the
        /// same Dictionary type but is read-only.
        /// </summary>
        Dictionary ActiveCustomDictionary { get; set; }
        Dictionary Add(string FileName);
        Application Application { get; }
        Dictionary BuiltinDictionary { get; }
        void ClearAll();
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Dictionary get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        int Maximum { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
