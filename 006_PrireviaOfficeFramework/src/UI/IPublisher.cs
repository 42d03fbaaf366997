namespace Prirevia.Office.Framework.UI
{
    /// <summary>
    /// Opens and publishes documents to a data source.
    /// </summary>
    public interface IPublisher
    {
        /// <summary>
        /// Opens this instance.
        /// </summary>
        void Open();
        /// <summary>
        /// Publishes this instance.
        /// </summary>
        void Publish();

        /// <summary>
        /// The name of the data source used for publishing; it can be read and changed.
        /// </summary>
        string CurrentDataSourceName { get; set; }

    }
}
