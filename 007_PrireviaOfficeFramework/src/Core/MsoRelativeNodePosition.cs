namespace Prirevia.Office.Framework.Core
{
    public enum MsoRelativeNodePosition
    {
        /// <summary>
        /// Values start at 1, so default(MsoRelativeNodePosition) names no member.
        /// </summary>
        msoBeforeNode = 1,
        msoAfterNode = 2,
        msoBeforeFirstSibling = 3,
        msoAfterLastSibling = 4
    }
}
