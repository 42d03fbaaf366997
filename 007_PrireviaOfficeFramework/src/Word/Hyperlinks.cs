/*
 * Declares the collection that creates Hyperlink objects and looks them up by an object index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Hyperlinks
    {
        /// <summary>
        /// Anchor is passed by value, while the five link fields go by reference as objects. Those
        /// five fields correspond to the settable strings on Hyperlink.
        /// </summary>
        Hyperlink Add(object Anchor, ref object Address, ref object SubAddress, ref object ScreenTip, ref object TextToDisplay, ref object Target);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Hyperlink get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
