namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// The kind of service proxy asked of WebServiceManager and ServiceObjectPool. View is served
    /// by the CMS proxy and SERVICE_RDSV8 by the RDS proxy.
    /// </summary>
    public enum ServiceType
    {
        CCS,
        RDS,
        CMS,
        View,
        SERVICE_RDSV8
    }
}
