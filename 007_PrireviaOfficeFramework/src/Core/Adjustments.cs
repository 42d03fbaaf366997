/*
 * Declares an indexed list of float adjustment values, read and written by integer position, plus
 * the common Application, Creator, Parent and underlying COM object members.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Adjustments interface
    /// </summary>
    public interface Adjustments
    {

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        object Parent { get; }

        float this[int Index] { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
