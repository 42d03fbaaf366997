/*
 * Lets an extension object hold and replace its IDataSource.
 */
namespace Prirevia.Office.Framework.DataSource
{
    public interface IDataSourceExtension
    {
        IDataSource DataSource { get; set; }
    }
}
