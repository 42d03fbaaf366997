/*
 * Exception types that ParseError builds for BI bus faults: BIBusException for general faults and
 * its subclass MetadataException for messages containing MQP-ERR.
 */
using System;
using Prirevia.Office.Framework.Communications;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    /// <summary>
    /// Generic BIBus exception
    /// </summary>
    public class BIBusException : DataSourceException
    {
        public BIBusException(IDataSource ds, String sMessage, String sStack)
            : base(ds, sStack) {
        }
    }

    /// <summary>
    /// Metadata issues raised
    /// </summary>
    public class MetadataException : BIBusException
    {
        public MetadataException(IDataSource ds, string sMessage, String sStack)
            : base(ds, sMessage, sStack) { }
    }

}
