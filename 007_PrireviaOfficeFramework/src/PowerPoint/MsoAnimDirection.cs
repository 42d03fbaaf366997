namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the effect direction
    /// </summary>
    public enum MsoAnimDirection
    {

        /// <summary>
        /// None
        /// </summary>
        msoAnimDirectionNone = 0,

        /// <summary>
        /// Up
        /// </summary>
        msoAnimDirectionUp = 1,

        /// <summary>
        /// Right
        /// </summary>
        msoAnimDirectionRight = 2,

        /// <summary>
        /// Down
        /// </summary>
        msoAnimDirectionDown = 3,

        /// <summary>
        /// Left
        /// </summary>
        msoAnimDirectionLeft = 4,

        /// <summary>
        /// Ordinal
        /// </summary>
        msoAnimDirectionOrdinalMask = 5,

        /// <summary>
        /// Up Left
        /// </summary>
        msoAnimDirectionUpLeft = 6,

        /// <summary>
        /// Up Right
        /// </summary>
        msoAnimDirectionUpRight = 7,

        /// <summary>
        /// Down Right
        /// </summary>
        msoAnimDirectionDownRight = 8,

        /// <summary>
        /// Down Left
        /// </summary>
        msoAnimDirectionDownLeft = 9,

        /// <summary>
        /// Top
        /// </summary>
        msoAnimDirectionTop = 10,

        /// <summary>
        /// Bottom
        /// </summary>
        msoAnimDirectionBottom = 11,

        /// <summary>
        /// Top Left
        /// </summary>
        msoAnimDirectionTopLeft = 12,

        /// <summary>
        /// Top Right
        /// </summary>
        msoAnimDirectionTopRight = 13,

        /// <summary>
        /// Bottom Right
        /// </summary>
        msoAnimDirectionBottomRight = 14,

        /// <summary>
        /// Bottom Left
        /// </summary>
        msoAnimDirectionBottomLeft = 15,

        /// <summary>
        /// Horizontal
        /// </summary>
        msoAnimDirectionHorizontal = 16,

        /// <summary>
        /// Vertical
        /// </summary>
        msoAnimDirectionVertical = 17,

        /// <summary>
        /// Across
        /// </summary>
        msoAnimDirectionAcross = 18,

        /// <summary>
        /// In
        /// </summary>
        msoAnimDirectionIn = 19,

        /// <summary>
        /// Out
        /// </summary>
        msoAnimDirectionOut = 20,

        /// <summary>
        /// Clockwise
        /// </summary>
        msoAnimDirectionClockwise = 21,

        /// <summary>
        /// Counter Clockwise
        /// </summary>
        msoAnimDirectionCounterclockwise = 22,

        /// <summary>
        /// Horizontal In
        /// </summary>
        msoAnimDirectionHorizontalIn = 23,

        /// <summary>
        /// Horizontal Out
        /// </summary>
        msoAnimDirectionHorizontalOut = 24,

        /// <summary>
        /// Vertical In
        /// </summary>
        msoAnimDirectionVerticalIn = 25,

        /// <summary>
        /// Vertical Out
        /// </summary>
        msoAnimDirectionVerticalOut = 26,

        /// <summary>
        /// Slightly
        /// </summary>
        msoAnimDirectionSlightly = 27,

        /// <summary>
        /// Center
        /// </summary>
        msoAnimDirectionCenter = 28,

        /// <summary>
        /// In Slightly
        /// </summary>
        msoAnimDirectionInSlightly = 29,

        /// <summary>
        /// In Center
        /// </summary>
        msoAnimDirectionInCenter = 30,

        /// <summary>
        /// In Bottom
        /// </summary>
        msoAnimDirectionInBottom = 31,

        /// <summary>
        /// Out Slightly
        /// </summary>
        msoAnimDirectionOutSlightly = 32,

        /// <summary>
        /// Out Center
        /// </summary>
        msoAnimDirectionOutCenter = 33,

        /// <summary>
        /// Out Bottom
        /// </summary>
        msoAnimDirectionOutBottom = 34,

        /// <summary>
        /// Bold
        /// </summary>
        msoAnimDirectionFontBold = 35,

        /// <summary>
        /// Italic
        /// </summary>
        msoAnimDirectionFontItalic = 36,

        /// <summary>
        /// Underline
        /// </summary>
        msoAnimDirectionFontUnderline = 37,

        /// <summary>
        /// Strikethrough
        /// </summary>
        msoAnimDirectionFontStrikethrough = 38,

        /// <summary>
        /// Shadow
        /// </summary>
        msoAnimDirectionFontShadow = 39,

        /// <summary>
        /// Caps
        /// </summary>
        msoAnimDirectionFontAllCaps = 40,

        /// <summary>
        /// Instant
        /// </summary>
        msoAnimDirectionInstant = 41,

        /// <summary>
        /// Gradual
        /// </summary>
        msoAnimDirectionGradual = 42,

        /// <summary>
        /// Cycle Clockwise
        /// </summary>
        msoAnimDirectionCycleClockwise = 43,

        /// <summary>
        /// Cycle Counter Clockwise
        /// </summary>
        msoAnimDirectionCycleCounterclockwise = 44,
    }
}
