/*
 * Declares the contract for a single text box drawing object. Its text goes through Text, Caption
 * and Formula, and its formatting through Font, Interior, Border, alignment and shadow settings.
 * Its position and size use double Left, Top, Width and Height. HorizontalAlignment,
 * VerticalAlignment and Orientation are object here, while TextFrame uses the typed XlHAlign and
 * XlVAlign. Actions such as Copy, Cut, Delete, Select and CheckSpelling return object.
 */
using System;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TextBox
    {
        bool AddIndent { get; set; }

        Application Application { get; }

        object AutoScaleFont { get; set; }

        bool AutoSize { get; set; }

        Border Border { get; }

        Range BottomRightCell { get; }

        object BringToFront();

        string Caption { get; set; }

        /// <summary>
        /// CheckSpelling takes all four of its settings as object and returns object.
        /// </summary>
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

        object Copy();

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        XlCreator Creator { get; }

        object Cut();

        object Delete();

        object Duplicate();

        bool Enabled { get; set; }

        bool Equals(object x);

        Font Font { get; }

        string Formula { get; set; }

        /// <summary>
        /// get_Characters takes object-typed Start and Length and returns Characters. It has the
        /// same signature as TextFrame.Characters, under a different name.
        /// </summary>
        Characters get_Characters(object Start, object Length);

        int GetHashCode();

        double Height { get; set; }

        object HorizontalAlignment { get; set; }

        int Index { get; }

        Interior Interior { get; }

        double Left { get; set; }

        bool Locked { get; set; }

        bool LockedText { get; set; }

        string Name { get; set; }

        string OnAction { get; set; }

        object Orientation { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        int ReadingOrder { get; set; }

        bool RoundedCorners { get; set; }

        object Select(object Replace);

        object SendToBack();

        bool Shadow { get; set; }

        /// <summary>
        /// ShapeRange gives access to the float-based shape contract, while the position properties
        /// here are double.
        /// </summary>
        ShapeRange ShapeRange { get; }

        string Text { get; set; }

        double Top { get; set; }

        Range TopLeftCell { get; }

        object UnderlyingCOMObject { get; }

        object VerticalAlignment { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        int ZOrder { get; }
    }
}
