namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the subtype of the filter.
    /// </summary>
    public enum MsoAnimFilterEffectSubtype
    {

        /// <summary>
        /// No subtype applies to the filter effect.
        /// </summary>
        msoAnimFilterEffectSubtypeNone = 0,

        /// <summary>
        /// See Barn Doors Vertical.
        /// </summary>
        msoAnimFilterEffectSubtypeInVertical = 1,

        /// <summary>
        /// See Barn Doors Vertical.
        /// </summary>
        msoAnimFilterEffectSubtypeOutVertical = 2,

        /// <summary>
        /// See Barn Doors Horizontal.
        /// </summary>
        msoAnimFilterEffectSubtypeInHorizontal = 3,

        /// <summary>
        /// See Barn Doors Horizontal.
        /// </summary>
        msoAnimFilterEffectSubtypeOutHorizontal = 4,

        /// <summary>
        /// See Blinds Horizontal.
        /// </summary>
        msoAnimFilterEffectSubtypeHorizontal = 5,

        /// <summary>
        /// See Blinds Vertical.
        /// </summary>
        msoAnimFilterEffectSubtypeVertical = 6,

        /// <summary>
        /// See Box In and Box Out.
        /// </summary>
        msoAnimFilterEffectSubtypeIn = 7,

        /// <summary>
        /// See Box In and Box Out.
        /// </summary>
        msoAnimFilterEffectSubtypeOut = 8,

        /// <summary>
        /// See Diagonal Squares.
        /// </summary>
        msoAnimFilterEffectSubtypeAcross = 9,

        /// <summary>
        /// See Gradual and Wavy.
        /// </summary>
        msoAnimFilterEffectSubtypeFromLeft = 10,

        /// <summary>
        /// See Gradual and Wavy.
        /// </summary>
        msoAnimFilterEffectSubtypeFromRight = 11,

        /// <summary>
        /// See Gradual and Wavy.
        /// </summary>
        msoAnimFilterEffectSubtypeFromTop = 12,

        /// <summary>
        /// See Gradual and Wavy.
        /// </summary>
        msoAnimFilterEffectSubtypeFromBottom = 13,

        /// <summary>
        /// See Miscellaneous Diagonal.
        /// </summary>
        msoAnimFilterEffectSubtypeDownLeft = 14,

        /// <summary>
        /// See Miscellaneous Diagonal.
        /// </summary>
        msoAnimFilterEffectSubtypeUpLeft = 15,

        /// <summary>
        /// See Miscellaneous Diagonal.
        /// </summary>
        msoAnimFilterEffectSubtypeDownRight = 16,

        /// <summary>
        /// See Miscellaneous Diagonal.
        /// </summary>
        msoAnimFilterEffectSubtypeUpRight = 17,

        /// <summary>
        /// See Spokes 1.
        /// </summary>
        msoAnimFilterEffectSubtypeSpokes1 = 18,

        /// <summary>
        /// See Spokes 2.
        /// </summary>
        msoAnimFilterEffectSubtypeSpokes2 = 19,

        /// <summary>
        /// See Spokes 3.
        /// </summary>
        msoAnimFilterEffectSubtypeSpokes3 = 20,

        /// <summary>
        /// See Spokes 4.
        /// </summary>
        msoAnimFilterEffectSubtypeSpokes4 = 21,

        /// <summary>
        /// See Spokes 8.
        /// </summary>
        msoAnimFilterEffectSubtypeSpokes8 = 22,

        /// <summary>
        /// See Zoom In and Zoom Out.
        /// </summary>
        msoAnimFilterEffectSubtypeLeft = 23,

        /// <summary>
        /// See Zoom In and Zoom Out.
        /// </summary>
        msoAnimFilterEffectSubtypeRight = 24,

        /// <summary>
        /// See Zoom In and Zoom Out.
        /// </summary>
        msoAnimFilterEffectSubtypeDown = 25,

        /// <summary>
        /// See Zoom In and Zoom Out.
        /// </summary>
        msoAnimFilterEffectSubtypeUp = 26,
    }
}
