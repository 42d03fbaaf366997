
/*
 * Marks a bus fault whose error code is CAF_VALIDATION_FAILURE; ParseError raises it.
 */
namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class CAFException : DataSourceSpecificAuthEx
    {
        public CAFException(IDataSource ds) : base(ds) { }
    }
}
