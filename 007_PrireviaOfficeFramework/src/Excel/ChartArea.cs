/*
 * Declares the chart-area contract: position and size as read-write doubles, read-only Border,
 * Fill, Font and Interior, and Clear, ClearContents, ClearFormats, Copy and Select returning
 * object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;

    public interface ChartArea
    {
        Application Application { get; }
        /// <summary>
        /// AutoScaleFont is typed object, unlike the bool Shadow.
        /// </summary>
        object AutoScaleFont { get; set; }
        Border Border { get; }
        object Clear();
        object ClearContents();
        object ClearFormats();
        object Copy();
        XlCreator Creator { get; }
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        Font Font { get; }
        int GetHashCode();
        double Height { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Select();
        bool Shadow { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        double Width { get; set; }
    }
}
