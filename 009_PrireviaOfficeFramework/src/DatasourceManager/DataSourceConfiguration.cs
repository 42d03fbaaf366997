using Prirevia.Office.Framework.DatasourceManager.AddEditDataSource;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DatasourceManager
{
	/// <summary>
	/// Checks for configured datasources and shows the form to add one
	/// </summary>
	class DataSourceConfiguration : IDataSourceConfiguration
	{
		/// <summary>
		/// Check the server to see if there is at least one server added.
		/// </summary>
		/// <returns>true if there's at least one data source defined, otherwise false</returns>
		public bool CheckForServers()
		{
			// The source list is read through a delegate so it can be fetched again after the
			// preferences dialog closes.
			return CheckForServers(() => AllSources());
		}

		/// <summary>
		/// Check to see if there is at least one server that supports T.
		/// </summary>
		/// <returns>true if there's at least one such data source defined, otherwise false</returns>
		public bool CheckForServers<T>() where T : class
		{
			return CheckForServers(() => Service.Instance.CommManager.GetSuportingSources<T>());
		}

		private List<IDataSource> AllSources()
		{
			return Service.Instance.CommManager.Datasources;
		}

		private bool CheckForServers(Func<List<IDataSource>> f)
		{
			if (f().Count > 0)
			{
				return true;
			}
			// With no servers, the user is asked whether to add one; answering No returns false
			// without opening preferences.
			if (DialogResult.Yes == Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_NO_SERVER"),
								   MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
			{
				Service.Instance.UIManager.ShowPreferences(null);
				// Recounts after preferences close, because the user may have cancelled without
				// adding a server.
				return (f().Count > 0);
			}
			return false;

		}
		public void ShowAddDatasource()
		{
			AddEditDataSourceFactory.ShowAddForm(new DataSourceManagerModel(Service.Instance.CommManager), Service.Instance.UIManager.MainForm);
		}

	}
}
