/*
 * Describes a positioned frame: size, position and text distances as floats, relative-position
 * enums, TextWrap and LockAnchor flags, a read-only Range and Shading, and parameterless Copy,
 * Cut, Delete and Select.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Frame
    {
        Application Application { get; }
        Borders Borders { get; set; }
        void Copy();
        int Creator { get; }
        void Cut();
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        /// <summary>
        /// Height and Width each have a WdFrameSizeRule partner, HeightRule and WidthRule, and each
        /// of the four is set through its own property.
        /// </summary>
        float Height { get; set; }
        WdFrameSizeRule HeightRule { get; set; }
        float HorizontalDistanceFromText { get; set; }
        float HorizontalPosition { get; set; }
        bool LockAnchor { get; set; }
        object Parent { get; }
        Range Range { get; }
        WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        void Select();
        Shading Shading { get; }
        bool TextWrap { get; set; }
        object UnderlyingCOMObject { get; }
        float VerticalDistanceFromText { get; set; }
        float VerticalPosition { get; set; }
        float Width { get; set; }
        WdFrameSizeRule WidthRule { get; set; }
    }
}
