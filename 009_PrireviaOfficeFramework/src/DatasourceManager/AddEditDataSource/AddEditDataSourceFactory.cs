/*
 * Shows the add/edit data source dialog modally and returns the model's System value after it
 * closes. Each overload builds a model around the manager model, creates the view, and binds the
 * two with a presenter before showing the dialog. The view is disposed when the using block ends,
 * but the model lives on so its result can still be read. The second overload also hands a
 * friendly name, server name and type to the presenter, which is how the edit path opens the
 * dialog.
 */
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    public static class AddEditDataSourceFactory
    {
        public static string ShowAddForm(IDataSourceManagerModel model, IWin32Window owner)
        {
            Prirevia.Office.Framework.DatasourceManager.AddEditDataSource.AddEditDataSourceModel dataSourceModel = new AddEditDataSourceModel(model);
            using (Prirevia.Office.Framework.DatasourceManager.AddEditDataSource.AddEditDataSource dataSourceView = new AddEditDataSource())
            {
                AddEditDataSourcePresenter presenter = new AddEditDataSourcePresenter(dataSourceModel, dataSourceView);
                dataSourceView.ShowDialog(owner);
            }

            // This runs after the view has been disposed, so the result comes from the model, not
            // the form.
            return dataSourceModel.System;
        }

        public static string ShowAddForm(IDataSourceManagerModel model, IWin32Window owner, string friendlyName, string serverName, string dsType)
        {
            Prirevia.Office.Framework.DatasourceManager.AddEditDataSource.AddEditDataSourceModel dataSourceModel = new AddEditDataSourceModel(model);
            using (Prirevia.Office.Framework.DatasourceManager.AddEditDataSource.AddEditDataSource dataSourceView = new AddEditDataSource())
            {
                AddEditDataSourcePresenter presenter = new AddEditDataSourcePresenter(dataSourceModel, dataSourceView, friendlyName, serverName, dsType);
                dataSourceView.ShowDialog(owner);
            }

            return dataSourceModel.System;
        }
    }
}
