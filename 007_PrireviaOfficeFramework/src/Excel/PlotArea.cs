/*
 * Declares the plot area of a chart. It exposes its Border, Fill and Interior formatting,
 * ClearFormats and Select actions, and its position and size.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PlotArea
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        int GetHashCode();
        double Height { get; set; }
        /// <summary>
        /// The Inside values have only getters. Left, Top, Width and Height can be set.
        /// </summary>
        double InsideHeight { get; }
        double InsideLeft { get; }
        double InsideTop { get; }
        double InsideWidth { get; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Select();
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        double Width { get; set; }
    }
}
