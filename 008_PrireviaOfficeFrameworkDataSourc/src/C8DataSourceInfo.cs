/*
 * Accepts a host entry only when it is an absolute, well-formed URI, so a bare host name or a
 * relative path is rejected.
 */
using System;
using Prirevia.Office.Framework.Communications;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    class C8DataSourceInfo : DataSourceInfo
    {
        public override bool ValidateHost(string hostName)
        {
            return Uri.IsWellFormedUriString(hostName, UriKind.Absolute);
        }
    }
}
