/*
 * Describes one kind of data source: host validation, connection testing through a manager, and
 * its names and DLL name.
 */
namespace Prirevia.Office.Framework.DataSource
{
    public interface IDataSourceInfo
    {
        bool ValidateHost(string hostName);
        bool TestConnection(IDataSourceManager manager, string hostName);
        string GetDSName();
        string GetFriendlyName();
        string GetDllName();
    }
}
