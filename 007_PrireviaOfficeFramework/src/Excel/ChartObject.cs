/*
 * Declares the embedded chart-object contract: the hosted Chart, position and size as doubles,
 * TopLeftCell and BottomRightCell ranges, and shape operations that return object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ChartObject
    {
        /// <summary>
        /// Activate, Copy, Cut, Delete, Duplicate, Select, BringToFront and SendToBack all return
        /// object, so the caller must cast any result.
        /// </summary>
        object Activate();
        Application Application { get; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        Chart Chart { get; }
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        int GetHashCode();
        double Height { get; set; }
        /// <summary>
        /// Index and ZOrder are getter-only ints, while Name is settable.
        /// </summary>
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        /// <summary>
        /// ProtectChartObject is a settable bool, separate from Locked.
        /// </summary>
        bool ProtectChartObject { get; set; }
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
