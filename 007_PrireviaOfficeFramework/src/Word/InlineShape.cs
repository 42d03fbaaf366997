/*
 * Declares a shape that sits in line with text. Size is set through Height, Width, ScaleHeight and
 * ScaleWidth, appearance is reached through Fill, Line, Borders and PictureFormat, and
 * ConvertToShape returns a Shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface InlineShape
    {
        void Activate();
        string AlternativeText { get; set; }
        Application Application { get; }
        /// <summary>
        /// Borders, PictureFormat and TextEffect can be replaced as whole objects, while Fill,
        /// Line, LinkFormat and OLEFormat are get-only.
        /// </summary>
        Borders Borders { get; set; }
        Shape ConvertToShape();
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        Field Field { get; }
        FillFormat Fill { get; }
        int GetHashCode();
        float Height { get; set; }
        HorizontalLineFormat HorizontalLineFormat { get; }
        Hyperlink Hyperlink { get; }
        bool IsPictureBullet { get; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        /// <summary>
        /// LockAspectRatio uses the tri-state type from the Core namespace, not bool.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio { get; set; }
        OLEFormat OLEFormat { get; }
        int OWSAnchor { get; }
        object Parent { get; }
        PictureFormat PictureFormat { get; set; }
        Range Range { get; }
        void Reset();
        float ScaleHeight { get; set; }
        float ScaleWidth { get; set; }
        Prirevia.Office.Framework.Core.Script Script { get; }
        void Select();
        TextEffectFormat TextEffect { get; set; }
        /// <summary>
        /// Type is read-only, so no member here can change which kind of inline shape this is;
        /// IsPictureBullet is a separate read-only flag.
        /// </summary>
        WdInlineShapeType Type { get; }
        object UnderlyingCOMObject { get; }
        float Width { get; set; }
    }
}
