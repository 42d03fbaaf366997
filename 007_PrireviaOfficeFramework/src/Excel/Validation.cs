/*
 * Declares the data validation settings of a range: Add and Modify set the rule, Delete removes
 * it, and the other properties hold the input prompt and the error alert texts and switches.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public interface Validation
    {
        /// <summary>
        /// Add requires a typed XlDVType, whereas Modify accepts Type as an untyped object like its
        /// other four arguments.
        /// </summary>
        void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2);
        /// <summary>
        /// AlertStyle, Operator and Type are read back as plain ints and have no setters, so in
        /// this interface they change only through Add or Modify.
        /// </summary>
        int AlertStyle { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        string ErrorMessage { get; set; }
        string ErrorTitle { get; set; }
        string Formula1 { get; }
        string Formula2 { get; }
        int GetHashCode();
        bool IgnoreBlank { get; set; }
        int IMEMode { get; set; }
        bool InCellDropdown { get; set; }
        string InputMessage { get; set; }
        string InputTitle { get; set; }
        void Modify(object Type, object AlertStyle, object Operator, object Formula1, object Formula2);
        int Operator { get; }
        bool ShowError { get; set; }
        bool ShowInput { get; set; }
        int Type { get; }
        object UnderlyingCOMObject { get; }
        bool Value { get; }
    }
}
