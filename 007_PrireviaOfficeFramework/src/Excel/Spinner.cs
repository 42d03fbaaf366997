/*
 * Declares the contract for a single spinner control on a sheet. Value, Min, Max and SmallChange
 * are all int. Position and size use double, while the ShapeRange it exposes uses float.
 * TopLeftCell and BottomRightCell return Range objects. Actions such as Copy, Cut, Delete,
 * Duplicate, Select, BringToFront and SendToBack return object rather than void.
 */
using System;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Spinner
    {
        /// <summary>
        /// _Default is a read-write int, the same type as Value.
        /// </summary>
        int _Default { get; set; }

        Application Application { get; }

        Range BottomRightCell { get; }

        object BringToFront();

        object Copy();

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        XlCreator Creator { get; }

        object Cut();

        object Delete();

        bool Display3DShading { get; set; }

        object Duplicate();

        bool Enabled { get; set; }

        bool Equals(object x);

        int GetHashCode();

        double Height { get; set; }

        int Index { get; }

        double Left { get; set; }

        /// <summary>
        /// LinkedCell is a string rather than a Range, so a cell reference travels here as text.
        /// </summary>
        string LinkedCell { get; set; }

        bool Locked { get; set; }

        int Max { get; set; }

        int Min { get; set; }

        string Name { get; set; }

        string OnAction { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        object Select(object Replace);

        object SendToBack();

        ShapeRange ShapeRange { get; }

        int SmallChange { get; set; }

        double Top { get; set; }

        Range TopLeftCell { get; }

        object UnderlyingCOMObject { get; }

        int Value { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        /// <summary>
        /// ZOrder is read-only; its position changes only through BringToFront and SendToBack in
        /// this interface.
        /// </summary>
        int ZOrder { get; }
    }
}
