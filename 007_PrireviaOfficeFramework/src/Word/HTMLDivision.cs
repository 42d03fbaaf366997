/*
 * Declares one division that can nest inside others. HTMLDivisions lists its children, and
 * HTMLDivisionParent walks upward, taking the number of levels as an object passed by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HTMLDivision
    {
        Application Application { get; }
        Borders Borders { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        HTMLDivision HTMLDivisionParent(ref object LevelsUp);
        HTMLDivisions HTMLDivisions { get; }
        /// <summary>
        /// The four float spacing properties can be both read and written, unlike the navigation
        /// members around them.
        /// </summary>
        float LeftIndent { get; set; }
        object Parent { get; }
        Range Range { get; }
        float RightIndent { get; set; }
        float SpaceAfter { get; set; }
        float SpaceBefore { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
