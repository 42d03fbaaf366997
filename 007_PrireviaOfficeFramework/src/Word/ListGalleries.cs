/*
 * Declares the collection of ListGallery objects. It is indexed by WdListGalleryType rather than
 * by int, and Count and GetEnumerator are there for walking it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListGalleries
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        ListGallery this[WdListGalleryType Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
