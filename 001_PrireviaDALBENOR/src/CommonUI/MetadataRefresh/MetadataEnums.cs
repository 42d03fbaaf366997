namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    /// <summary>
    /// Used to determine the users choice of what to do with an the element moved to a pageset.
    /// </summary>
    public enum MetadataAddAnswer
    {
        /// <summary>
        /// Values are compared by name; adding a member does not renumber earlier ones unless it is
        /// inserted before them.
        /// </summary>
        CANCEL,
        ADD,
        SKIP
    }


    /// <summary>
    /// Used to determine the users choice of what to do with an element that has been deleted from the report.
    /// </summary>
    public enum MetadataDeleteAnswer
    {
        CANCEL,
        /// <summary>
        /// Keeps the placed element in the document without further refreshes, as opposed to
        /// removing it.
        /// </summary>
        MAKESTATIC,
        REMOVE
    }

    /// <summary>
    /// Used to determine the users choice of what to do with an element that has been moved in the report.
    /// </summary>
    public enum MetadataMoveAnswer
    {
        CANCEL,
        MOVE,
        IGNORE
    }
}
