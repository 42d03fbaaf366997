/*
 * Contract for the text area of a shape. It exposes margins, orientation, auto-size and wrapping,
 * and can be linked into a chain of frames through Next and Previous.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface TextFrame
    {
        Application Application { get; }
        int AutoSize { get; set; }
        void BreakForwardLink();
        Range ContainingRange { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        /// <summary>
        /// AutoSize, HasText and WordWrap are ints rather than bools.
        /// </summary>
        int HasText { get; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        /// <summary>
        /// Next and Previous are settable, so assigning them links frames into a chain;
        /// ValidLinkTarget checks a target first, and BreakForwardLink cuts the forward link.
        /// </summary>
        TextFrame Next { get; set; }
        MsoTextOrientation Orientation { get; set; }
        bool Overflowing { get; }
        /// <summary>
        /// Parent is typed as Shape here, unlike the plain object Parent in the other interfaces.
        /// </summary>
        Shape Parent { get; }
        TextFrame Previous { get; set; }
        Range TextRange { get; }
        object UnderlyingCOMObject { get; }
        bool ValidLinkTarget(TextFrame TargetTextFrame);
        int WordWrap { get; set; }
    }
}
