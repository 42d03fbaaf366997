/*
 * Base description of a data source type. Its caption and name come from the
 * DataSourceInfoAttribute declared on the subclass's assembly whose Class equals the runtime type.
 * Host validation always passes, and connection tests go through HttpDataSource unless a subclass
 * overrides them.
 */
using System;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Communications
{
	public class DataSourceInfo: IDataSourceInfo
	{
		public virtual bool ValidateHost(string hostName)
		{
			return true;
		}

		public virtual bool TestConnection(IDataSourceManager manager, string hostName)
		{
			return HttpDataSource.TestServerConnection(hostName);
		}

		private DataSourceInfoAttribute GetInfoAttribute()
		{
			Type type = this.GetType();
			foreach (Attribute attr in Attribute.GetCustomAttributes(type.Assembly, typeof(DataSourceInfoAttribute)))
			{
				DataSourceInfoAttribute info = attr as DataSourceInfoAttribute;
				if (info.Class == type)
				{
					return info;
				}
			}
			return null;
		}

		public virtual string GetFriendlyName()
		{
			DataSourceInfoAttribute info = this.GetInfoAttribute();
			// A missing attribute or an empty caption both fall back to the runtime type name,
			// which ToString also returns.
			if (null != info && (string.Empty != info.Caption))
			{
				return Prirevia.Office.Framework.Resource.getMessage(info.Caption);
			}
			return this.GetType().Name;
		}

    public virtual string GetDSName()
    {
      DataSourceInfoAttribute info = this.GetInfoAttribute();
      if (null == info)
      {
        return null;
      }
      return info.Name;
    }

	#region IDataSourceInfo Members

		public string GetDllName()
		{
			return this.GetType().Assembly.ManifestModule.Name;
		}

	#endregion

	public override string ToString()
		{
			return this.GetFriendlyName();
		}
	}
}
