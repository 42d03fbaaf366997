using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI
{
    /// <summary>
    /// Lets the user check for configured reporting servers and add a data source.
    /// </summary>
    public interface IDataSourceConfiguration
    {
        /// <summary>
        /// Checks for servers.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        bool CheckForServers<T>() where T : class;

        /// <summary>
        /// Checks for servers.
        /// </summary>
        /// <returns></returns>
        bool CheckForServers();

        /// <summary>
        /// Shows the add datasource.
        /// </summary>
        void ShowAddDatasource();
    }
}
