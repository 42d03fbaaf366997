namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
     /// <summary>
    /// This enumeration is used to determine the location of an object in a report.
    /// </summary>
    public enum PageLocation
    {
        /// <summary>
        /// Separate from ElementLocationType, which has an extra None member; the two cannot be
        /// cast into each other by value.
        /// </summary>
        Header,
        Body,
        Footer
    }

    /// <summary>
    /// Specifies the result for a single log line
    /// </summary>
    public enum UpdateResult
    {
        /// <summary>
        /// Outcome of processing a single log line.
        /// </summary>
        CANCELED,
        NOCHANGE,
        UPDATED,
        ERROR
    }
}
