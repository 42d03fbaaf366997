using System;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    public class AddEditDataSourcePresenter
    {
        private AddEditDataSourceModel m_Model;
        private AddEditDataSource m_View;

        private bool m_EditSource = false;
        private String m_EditFriendlyName = String.Empty;
        private String m_EditHostName = String.Empty;
        private String m_EditDataSourceType = String.Empty;

        public AddEditDataSourcePresenter(AddEditDataSourceModel model, AddEditDataSource view)
        {
            m_Model = model;
            m_View = view;
            m_View.SetDSTypes(m_Model.GetDSTypes());
            m_View.Save +=new EventHandler<DataSourceSaveEventArgs>(View_OnSave);
            m_View.Test += new EventHandler<DataSourceSaveEventArgs>(View_OnTest);
        }

        /// <summary>
        /// Edit mode remembers the original name and host so that saving under unchanged values
        /// does not ask for confirmation, and the type as well so that a failed save can put the
        /// entry back.
        /// </summary>
        public AddEditDataSourcePresenter(AddEditDataSourceModel model, AddEditDataSource view, String friendlyName, String serverName, String dsType)
           : this(model,view)
        {
            m_EditSource = true;
            m_EditFriendlyName = friendlyName;
            m_EditHostName = serverName;
            m_EditDataSourceType = dsType;
            m_View.Set(dsType, serverName, friendlyName);   
        }

        private void View_OnTest(object sender, DataSourceSaveEventArgs e)
        {
            // Runs the test on the async pool so the dialog stays responsive; the success or error
            // callback receives the same event args.
            AsyncPool.Pool.Call<Boolean, DataSourceSaveEventArgs, DataSourceSaveEventArgs>(
            e, new DoWork<Boolean, DataSourceSaveEventArgs>(Test_Run),
            new OnSuccess<Boolean, DataSourceSaveEventArgs>(Test_Success),
            new OnError<DataSourceSaveEventArgs>(Test_Failure), e, null);
        }

        private bool Test_Run(DataSourceSaveEventArgs e)
        {
            return m_Model.Test(e.DataSourceType, e.ServerLocation, e.FriendlyName);

        }

        /// <summary>
        /// The view may be closed before the background test finishes, so it is checked for
        /// disposal before use. A false result with no exception is reported as an unknown failure.
        /// </summary>
        private void Test_Success(Boolean b, DataSourceSaveEventArgs e)
        {
            if (!m_View.IsDisposed)
            {
                if (b)
                {
                    m_View.ShowTestConnectionSuccess();
                }
                else
                {
                    m_View.ShowTestConnectionFailure(Resource.getMessage("ERR_TESTWEBUNKOWN"), String.Empty);
                }
            }
        }

        private void Test_Failure(Exception x, DataSourceSaveEventArgs e)
        {
            if (m_View.IsDisposed)
            {
                return;
            }
            String title = String.Empty;
            String message = String.Empty;
            // A connection failure shows a model-supplied title along with the inner exception's
            // message; a null argument reports only the parameter name.
            if (x is TestConnectionException)
            {
                TestConnectionException cex = x as TestConnectionException;
                title = m_Model.GetErrorString(cex);
                message = cex.Exception.Message;
                m_View.ShowTestConnectionFailure(title, message);
            }
            else if (x is ArgumentNullException)
            {
                ArgumentNullException anex = x as ArgumentNullException;
                m_View.ShowInvalidParameter(anex.ParamName);
            }
            else
            {
                m_View.ShowTestConnectionFailure(Resource.getMessage("ERR_TESTWEBUNKOWN"), x.Message);
            }
        }
        /// <summary>
        /// A No on the name prompt stands: the host prompt is not asked then, and nothing is
        /// saved. When editing, a match on the entry's own unchanged name or host does not prompt.
        /// </summary>
        private void View_OnSave(object sender, DataSourceSaveEventArgs e)
        {
            Boolean b = true;
            if (m_Model.DoesFriendlyExist(e.FriendlyName))
            {
                if (!m_EditSource)
                {
                    b = m_View.ConfirmReplace(e.FriendlyName);
                }
                else if (m_EditFriendlyName != e.FriendlyName)
                {
                    b = m_View.ConfirmReplace(e.FriendlyName);
                }
            }

            if (b && m_Model.DoesHostInfoExist(e.ServerLocation))
            {
                if (!m_EditSource)
                {
                    b = m_View.ConfirmReplace(e.ServerLocation);
                }
                else if (m_EditHostName != e.ServerLocation)
                {
                    b = m_View.ConfirmReplace(e.ServerLocation);
                }
            }

            if (b)
            {
                // The old entry is deleted before the save is attempted; a save that fails or
                // throws puts it back.
                if (m_EditSource)
                {
                    m_Model.Delete(m_EditFriendlyName);
                }

                Boolean saved = false;
                try
                {
                    saved = m_Model.Save(e.DataSourceType, e.ServerLocation, e.FriendlyName);
                    if (!saved)
                    {
                        m_View.ShowInvalidParameter(Resource.getMessage("MSG_COLUMNSYSTEM_URL"));
                    }
                    else
                    {
                        // Closing the view only on success keeps the dialog open for correction
                        // after a rejected save.
                        m_View.Close();
                    }
                }
                catch (UriFormatException)
                {
                    m_View.ShowInvalidParameter(Resource.getMessage("MSG_COLUMNSYSTEM_URL"));
                }
                catch (Exception x)
                {
                    m_View.ShowTestConnectionFailure(Resource.getMessage("ERR_TESTWEBUNKOWN"), x.Message);
                }
                finally
                {
                    if (m_EditSource && !saved)
                    {
                        m_Model.Save(m_EditDataSourceType, m_EditHostName, m_EditFriendlyName);
                    }
                }
            }
        }
    }
}
