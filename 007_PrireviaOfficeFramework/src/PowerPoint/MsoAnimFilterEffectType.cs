namespace Prirevia.Office.Framework.PowerPoint
{
    using System;

    /// <summary>
    /// Specifies the type of the filter.
    /// </summary>
    public enum MsoAnimFilterEffectType
    {

        /// <summary>
        /// No type applies to the filter effect.
        /// </summary>
        msoAnimFilterEffectTypeNone = 0,

        /// <summary>
        /// Barn.
        /// </summary>
        msoAnimFilterEffectTypeBarn = 1,

        /// <summary>
        /// Blinds.
        /// </summary>
        msoAnimFilterEffectTypeBlinds = 2,

        /// <summary>
        /// Box.
        /// </summary>
        msoAnimFilterEffectTypeBox = 3,

        /// <summary>
        /// Checkerboard.
        /// </summary>
        msoAnimFilterEffectTypeCheckerboard = 4,

        /// <summary>
        /// Circle.
        /// </summary>
        msoAnimFilterEffectTypeCircle = 5,

        /// <summary>
        /// Diamond.
        /// </summary>
        msoAnimFilterEffectTypeDiamond = 6,

        /// <summary>
        /// Dissolve.
        /// </summary>
        msoAnimFilterEffectTypeDissolve = 7,

        /// <summary>
        /// Fade.
        /// </summary>
        msoAnimFilterEffectTypeFade = 8,

        /// <summary>
        /// Image.
        /// </summary>
        msoAnimFilterEffectTypeImage = 9,

        /// <summary>
        /// Pixelate.
        /// </summary>
        msoAnimFilterEffectTypePixelate = 10,

        /// <summary>
        /// Plus.
        /// </summary>
        msoAnimFilterEffectTypePlus = 11,

        /// <summary>
        /// Random bar.
        /// </summary>
        msoAnimFilterEffectTypeRandomBar = 12,

        /// <summary>
        /// Slide.
        /// </summary>
        msoAnimFilterEffectTypeSlide = 13,

        /// <summary>
        /// Stretch.
        /// </summary>
        msoAnimFilterEffectTypeStretch = 14,

        /// <summary>
        /// Strips.
        /// </summary>
        msoAnimFilterEffectTypeStrips = 15,

        /// <summary>
        /// Wedge.
        /// </summary>
        msoAnimFilterEffectTypeWedge = 16,

        /// <summary>
        /// Wheel.
        /// </summary>
        msoAnimFilterEffectTypeWheel = 17,

        /// <summary>
        /// Wipe.
        /// </summary>
        msoAnimFilterEffectTypeWipe = 18,
    }
}
