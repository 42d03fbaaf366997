namespace Prirevia.Office.Framework.Core
{
    public enum MsoMenuAnimation
    {
        /// <summary>
        /// This enum does have a 0 member, so default(MsoMenuAnimation) is msoMenuAnimationNone.
        /// </summary>
        msoMenuAnimationNone = 0,
        msoMenuAnimationRandom = 1,
        msoMenuAnimationUnfold = 2,
        msoMenuAnimationSlide = 3
    }
}
