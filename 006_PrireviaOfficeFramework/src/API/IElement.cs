/*
 * Declares a dual COM interface for a result node: a string value and value type, child members as
 * a _Collection, and named properties as a _DictionaryCollection.
 */
using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IElement
    {
        string Value { get; }
        string ValueType { get; }
        _Collection Members { get; }
        _DictionaryCollection Properties { get; }
        string ToString();
    }
}
