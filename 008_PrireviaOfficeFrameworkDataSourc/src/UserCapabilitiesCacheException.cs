using System;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Web;
using System.Security.Cryptography;
using System.Security.Principal;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource.Taldevio;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    /// <summary>
    /// Exception for generic access related to user capabilities. Sometimes but not all actually just a 
    /// DataSourceSpecificAuthEx, but most of the time not
    /// </summary>
    public class UserCapabilitiesCacheException : DataSourceSpecificAuthEx
    {
        /// <summary>
        /// All this should do is just do the same thing as its base class - right now the exception adds no additional functionality or context over its base
        /// This class should only exist to help track down calls into this issue
        /// </summary>
        /// <param name="ds">IDataSource attempting to connect</param>
        /// <param name="sMessage">message content</param>
        public UserCapabilitiesCacheException(IDataSource ds, string sMessage)
            : base(ds, sMessage)
        {

        }
    }
}
