namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// The types of report elements placed in an Office document.
    /// </summary>
    public enum COCElementTypes
    {
        /// <summary>
        /// Default is the first member, so a zero value means Default.
        /// </summary>
        Default,
        Chart,
        Crosstab,
        Image,
        List,
        TextFrame,
        Repeater,
        Hyperlink,
        RepeaterTable,
        Widget
    }
}
