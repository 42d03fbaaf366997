namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Adjusts the host application's window layout so the add-in can reserve space above and below
    /// the document area.
    /// </summary>
    public interface IOfficeSubclasser
    {
        /// <summary>
        /// This tells us how much vertical (bottom) space remains in office for us to create UI.
        /// </summary>
        int OffsetBottom { get; }

        /// <summary>
        /// This desks space from office, useful for tab bars and other things.
        /// </summary>
        /// <param name="nTop"></param>
        /// <param name="nBottom"></param>
        void OffsetDesk( int nTop, int nBottom );


        /// <summary>
        /// This tells us to to grow up by at least this much to make room for additional UI.
        /// </summary>
        int OffsetTop { get; }


        /// <summary>
        /// This event will occur after office has resized our utility pane.
        /// </summary>
        event AppResize OnAppResize;

        /// <summary>
        /// Call this to tell soubclasser to remove its hooks.
        /// </summary>
        void Remove();

        /// <summary>
        /// Reapplies the current top and bottom offsets to the host window.
        /// </summary>
        void UpdateDesk();


        /// <summary>
        /// This answers with the smallest size our office control can animate too.
        /// </summary>
        int InvalidSize {get;}

    }
}
