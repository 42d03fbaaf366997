/*
 * Connects the data source manager view to its model. The constructor first subscribes to the
 * model's add and refresh events, then wires the view's events, sets the headers and fills the
 * list, so the list is populated before the user can act. Each row is three strings with its
 * ConnectionInfo attached. Add and edit open the modal dialog through the factory, delete goes
 * straight to the model, and test connection runs through AsyncPool with separate callbacks for a
 * result and for an exception.
 */
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DatasourceManager.AddEditDataSource;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.Threading.Delegates;
using System;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DatasourceManager
{
    public class DataSourceManagerPresenter
    {
        private IDataSourceManagerView m_View;
        private IDataSourceManagerModel m_Model;
        /// <summary>
        /// The array length sets the size of every row array, and its order decides which field
        /// goes in which column in Model_OnAddDataSource and UpdateView.
        /// </summary>
        private string[] HEADERS = new string[] { "MSG_COLUMNFRIENDLYNAME", "MSG_COLUMNDATASOURCE", "MSG_COLUMNSYSTEM_URL" };
        private string latestServer = string.Empty;

        public DataSourceManagerPresenter(IDataSourceManagerView view, IDataSourceManagerModel model)
        {
            m_View = view;
            m_Model = model;
            m_Model.AddDataSource += Model_OnAddDataSource;
            m_Model.RefreshList += Model_OnRefreshList;
            InitializeView();
        }

        private void Model_OnRefreshList(object sender, EventArgs e)
        {
            UpdateView();
        }

        /// <summary>
        /// Appends one row for a newly added source without rebuilding the whole list. The cast
        /// assumes the event always carries a ConnectionInfo.
        /// </summary>
        private void Model_OnAddDataSource(object sender, DataSourceManagerEventArgs e)
        {
            ConnectionInfo info = (ConnectionInfo)e.DataSource;

            string[] data = new string[HEADERS.Length];
            data[0] = info.FriendlyName;
            // The type column shows Resource.getMessage of the stored DataSource value, not the
            // raw value.
            data[1] = Resource.getMessage(info.DataSource);
            data[2] = info.HostName;
            m_View.AddListItem(data, info);
        }

        private void InitializeView()
        {
            m_View.AddDatasource += View_AddDataSource;
            m_View.EditDatasource += View_EditDataSource;
            m_View.DeleteDatasource += View_DeleteDataSource;
            m_View.ItemSelected += View_ItemSelected;
            m_View.TestConnection += View_TestConnection;
            m_View.AddColumnHeaders(HEADERS);
            UpdateView();
        }

        private void View_TestConnection(object sender, DataSourceManagerEventArgs e)
        {
            ConnectionInfo info = (ConnectionInfo)e.DataSource;
            // The same info is passed as the argument for Test_Run and again as the second
            // parameter of whichever callback runs.
            AsyncPool.Pool.Call<bool, ConnectionInfo, ConnectionInfo>(
                            info,
                            Test_Run,
                            Test_Success,
                            Test_Failure,
                            info,
                            null);
        }

        private bool Test_Run(ConnectionInfo info)
        {
            return m_Model.TestConnection(info);
        }

        /// <summary>
        /// A false result means the model reported no connection without throwing, so a generic
        /// unknown-error message is shown with an empty detail.
        /// </summary>
        private void Test_Success(bool b, ConnectionInfo e)
        {
            if (b)
            {
                m_View.ShowTestConnectionSuccess();
            }
            else
            {
                m_View.ShowTestConnectionFailure(Resource.getMessage("ERR_TESTWEBUNKOWN"), string.Empty);
            }
        }

        /// <summary>
        /// A TestConnectionException gets a message mapped by the model, with the wrapped
        /// exception's message as detail. An ArgumentNullException is reported as an invalid
        /// parameter by name, not as a connection failure. Any other exception gets the generic
        /// message with its own text.
        /// </summary>
        private void Test_Failure(Exception x, ConnectionInfo e)
        {
            string error = string.Empty;
            string innerError = string.Empty;

            if (x is TestConnectionException)
            {
                TestConnectionException ex = x as TestConnectionException;
                error = m_Model.GetTestConnectionErrorString(ex);
                innerError = ex.Exception.Message;
                m_View.ShowTestConnectionFailure(error, innerError);
            }
            else if (x is ArgumentNullException)
            {
                ArgumentNullException ex = x as ArgumentNullException;
                m_View.ShowInvalidParameter(ex.ParamName);
            }
            else
            {
                m_View.ShowTestConnectionFailure(Resource.getMessage("ERR_TESTWEBUNKOWN"), x.Message);
            }
        }

        /// <summary>
        /// Edit and delete are enabled only while an item is selected, and a null DataSource means
        /// the selection was cleared.
        /// </summary>
        private void View_ItemSelected(object sender, DataSourceManagerEventArgs e)
        {
            if (e.DataSource == null)
            {
                m_View.EnableEdit(false);
                m_View.EnableDelete(false);
            }
            else
            {
                m_View.EnableEdit(true);
                m_View.EnableDelete(true);
            }
        }

        private void View_DeleteDataSource(object sender, DataSourceManagerEventArgs e)
        {
            ConnectionInfo info = (ConnectionInfo)e.DataSource;
            // Only the friendly name is passed to the model.
            m_Model.DeleteDataSource(info.FriendlyName);
        }

        private void View_EditDataSource(object sender, DataSourceManagerEventArgs e)
        {
            ConnectionInfo info = (ConnectionInfo)e.DataSource;
            // The type argument is the localized text shown in the list, not the raw DataSource
            // value.
            AddEditDataSourceFactory.ShowAddForm(m_Model, m_View, info.FriendlyName, info.HostName, Resource.getMessage(info.DataSource));
        }

        private void View_AddDataSource(object sender, DataSourceManagerEventArgs e)
        {
            AddEditDataSourceFactory.ShowAddForm(m_Model, m_View);
        }

        /// <summary>
        /// Rebuilds the list from scratch: clear it, add one row per source in the order the model
        /// returns them, then size the columns once every row is present.
        /// </summary>
        private void UpdateView()
        {
            m_View.ClearList();
            foreach (ConnectionInfo datasource in m_Model.GetDataSources())
            {
                string[] data = new string[HEADERS.Length];
                data[0] = datasource.FriendlyName;
                data[1] = Resource.getMessage(datasource.DataSource);
                data[2] = datasource.HostName;
                m_View.AddListItem(data, datasource);
            }

            m_View.UpdateColumnWidths();
        }
    }
}
