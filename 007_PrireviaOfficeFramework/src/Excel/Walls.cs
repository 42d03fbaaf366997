/*
 * Declares the formatting surface of chart walls: border, fill and interior objects, picture
 * settings, and ClearFormats, Paste and Select actions, plus the owning Application and Creator.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface Walls
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        int GetHashCode();
        Interior Interior { get; }
        string Name { get; }
        void Paste();
        object PictureType { get; set; }
        object PictureUnit { get; set; }
        object Select();
        object UnderlyingCOMObject { get; }
    }
}
