namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// ppActionMixed is -2. Every other member falls in an unbroken run from 0 through 12.
    /// </summary>
    public enum PpActionType
    {
        ppActionMixed = -2,
        ppActionNone = 0,
        ppActionNextSlide = 1,
        ppActionPreviousSlide = 2,
        ppActionFirstSlide = 3,
        ppActionLastSlide = 4,
        ppActionLastSlideViewed = 5,
        ppActionEndShow = 6,
        ppActionHyperlink = 7,
        ppActionRunMacro = 8,
        ppActionRunProgram = 9,
        ppActionNamedSlideShow = 10,
        ppActionOLEVerb = 11,
        ppActionPlay = 12
    }
}
