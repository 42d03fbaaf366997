namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies how the effect is applied to the text paragraph. Read/write.
    /// </summary>
    public enum MsoAnimTextUnitEffect
    {

        /// <summary>
        /// The effect is applied one paragraph at a time.
        /// </summary>
        msoAnimTextUnitEffectByParagraph = 0,

        /// <summary>
        /// The effect is applied one character at a time.
        /// </summary>
        msoAnimTextUnitEffectByCharacter = 1,

        /// <summary>
        /// The effect is applied one word at a time.
        /// </summary>
        msoAnimTextUnitEffectByWord = 2,

        /// <summary>
        /// The effect is applied as a combination of ways.
        /// </summary>
        msoAnimTextUnitEffectMixed = -1,
    }
}
