/*
 * Declares a read-only view of the KeyBinding objects tied to one Command, CommandParameter,
 * KeyCategory and Context. Unlike KeyBindings, it has no Add or ClearAll.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface KeysBoundTo
    {
        Application Application { get; }
        string Command { get; }
        string CommandParameter { get; }
        object Context { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Key has the same signature as KeyBindings.Key: an int code plus a second code passed by
        /// reference as an object.
        /// </summary>
        KeyBinding Key(int KeyCode, ref object KeyCode2);
        WdKeyCategory KeyCategory { get; }
        object Parent { get; }
        KeyBinding this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
