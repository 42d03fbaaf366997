using System;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.Office.Framework.DatasourceManager
{
    /// <summary>
    /// Also extends IWin32Window, so the view can be passed as the owner window when message boxes
    /// or dialogs are shown over it.
    /// </summary>
    public interface IDataSourceManagerView : IOfficeUserControl, IWin32Window
    {
        /// <summary>
        /// Remove items from the panel.
        /// </summary>
        void ClearList();

        /// <summary>
        /// Add the headers to the display.
        /// </summary>
        void AddColumnHeaders(string[] headers);

        /// <summary>
        /// Add an item to the display list. The array items will be displayed to the user.
        /// The tag will not be displayed, but is saved and can be retrieved by the handler.
        /// </summary>
        /// <param name="datasourceInfo">The ordered list of datasource properties</param>
        /// <param name="tag">The data source object</param>
        void AddListItem(string[] datasourceInfo, object tag);

        /// <summary>
        /// Updates the width of the columns.
        /// </summary>
        void UpdateColumnWidths();
        /// <summary>
        /// Edit and delete are switched separately, so a selection can allow one without the other.
        /// </summary>
        void EnableEdit(bool enable);
        void EnableDelete(bool delete);

        /// <summary>
        /// The message is the short text for the user, and details hold the fuller error. These
        /// calls are used with the synchronous TestConnection result.
        /// </summary>
        void ShowTestConnectionFailure(string message, string details);
        void ShowTestConnectionSuccess();
        /// <summary>
        /// Names the parameter that failed validation, so the user can see which field to correct.
        /// </summary>
        void ShowInvalidParameter(string parameter);

        /// <summary>
        /// TestConnection:
        ///		Raised when a client connection needs to be tested.
        /// </summary>
        event EventHandler<DataSourceManagerEventArgs> TestConnection;

        /// <summary>
        /// AddDatasource:
        ///		Raised when a datasource needs to be added to the list.
        /// </summary> 
        event EventHandler<DataSourceManagerEventArgs> AddDatasource;

        /// <summary>
        /// EditDatasource:
        ///		Raised when a datasource needs to be updated.
        /// </summary> 
        event EventHandler<DataSourceManagerEventArgs> EditDatasource;

        /// <summary>
        /// ItemSelected:
        ///		Raised when an datasource is selected from client options.
        /// </summary>
        event EventHandler<DataSourceManagerEventArgs> ItemSelected;
        /// <summary>
        /// 	Raised when a datasource needs to be deleted.
        /// </summary>
        event EventHandler<DataSourceManagerEventArgs> DeleteDatasource;
    }
}
