
namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// If this Exception is thrown it means that we failed to authenticate with the DataSource.
    /// </summary>
    /// <remarks>
    /// A <see cref="DataSourceException"/> is thrown as an <b>Error</b> Exception requiring a user report. An <see cref="AuthenticationException"/>
    /// might not require a user report, and can be logged as a warning.
    /// </remarks>
	[LogAsWarning]
    public abstract class AuthenticationException : DataSourceException
    {
        /// <summary>
        /// Abstract with only protected constructors, so an instance always comes from a derived
        /// type; each overload passes the data source straight to the DataSourceException base.
        /// </summary>
        protected AuthenticationException(IDataSource ds) : base(ds)
        {
        }

        protected AuthenticationException(IDataSource ds, string message) : base(ds, message)
        {
        }

        /// <summary>
        /// Keep the inner exception so the underlying sign-in failure stays visible when this is
        /// logged as a warning.
        /// </summary>
        protected AuthenticationException(IDataSource ds, string message, System.Exception innerException)
            :base(ds, message, innerException)
        {
        }
    }

    /// <summary>
    /// <see cref="DataSourceException"/> thrown when we failed to authenticate using anything specific to the DataSource. Eg. username/password
    /// </summary>
    public abstract class DataSourceSpecificAuthEx : AuthenticationException
    {
        /// <summary>
        /// Derived types inherit the LogAsWarning treatment through AuthenticationException, so
        /// source-specific credential failures are not raised as errors needing a user report.
        /// </summary>
        protected DataSourceSpecificAuthEx(IDataSource ds) : base(ds)
        {
        }

        protected DataSourceSpecificAuthEx(IDataSource ds, string message) : base(ds, message)
        {
        }

        protected DataSourceSpecificAuthEx(IDataSource ds, string message, System.Exception innerException)
            :base(ds, message, innerException)
        {
        }
    }
}
