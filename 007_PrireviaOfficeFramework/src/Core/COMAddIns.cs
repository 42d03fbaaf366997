/*
 * Declares an enumerable, counted collection of COMAddIn wrappers with Update and SetAppModal
 * operations.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for COMAddIns interface
    /// </summary>
    public interface COMAddIns
    {

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        /// <summary>
        /// Item takes its index by ref, unlike Addins.Item, so callers must pass a variable of type
        /// object rather than a literal.
        /// </summary>
        COMAddIn Item(ref object Index);

        object Parent { get; }

        void SetAppModal(bool varfModal);

        object UnderlyingCOMObject { get; }

        void Update();
    }
}
