/*
 * Contract for the settings of a text form field: default text, format, type and width. Clear
 * empties the field, and Valid reports whether the object is usable.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface TextInput
    {
        Application Application { get; }
        void Clear();
        int Creator { get; }
        string Default { get; set; }
        /// <summary>
        /// Changes the field type and, optionally, Default, Format and Enabled; those three are ref
        /// objects, so they must be passed from variables.
        /// </summary>
        void EditType(WdTextFormFieldType Type, ref object Default, ref object Format, ref object Enabled);
        bool Equals(object x);
        string Format { get; }
        int GetHashCode();
        object Parent { get; }
        WdTextFormFieldType Type { get; }
        object UnderlyingCOMObject { get; }
        bool Valid { get; }
        int Width { get; set; }
    }
}
