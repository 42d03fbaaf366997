/*
 * Declares the set of KeyBinding objects for one Context. Add binds a command string to a KeyCode,
 * Key looks up a binding by code, and ClearAll takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface KeyBindings
    {
        /// <summary>
        /// KeyCode is a plain int, but KeyCode2 and CommandParameter go by reference as objects, so
        /// each needs a variable.
        /// </summary>
        KeyBinding Add(WdKeyCategory KeyCategory, string Command, int KeyCode, ref object KeyCode2, ref object CommandParameter);
        Application Application { get; }
        void ClearAll();
        object Context { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        KeyBinding Key(int KeyCode, ref object KeyCode2);
        object Parent { get; }
        KeyBinding this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
