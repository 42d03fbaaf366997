using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.WebServices;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Xunit;

public class ProxyTests
{
    [Fact]
    public void PoolHandsOutCmsProxyForViewAndRdsProxyForRdsV8()
    {
        C8DataSource ds = new C8DataSource();
        // A gateway URL no other test uses, so the order of first requests for this gateway is
        // this test's own.
        ds.Connect("http://127.0.0.1:9/proxytests/gateway");
        ServiceObjectPool pool = ServiceObjectPool.GetInstance(ds);
        Assert.IsType<RerportDataServiceWrapper>(pool.AcquireServiceObject(ServiceType.View));
        Assert.IsType<RdsService>(pool.AcquireServiceObject(ServiceType.SERVICE_RDSV8));
    }

    /// <summary>The pool's RDS proxy, first for its gateway, must not take the gateway's CCS slot.</summary>
    [Fact]
    public void CcsProxyIsMadeAfterThePoolFirstServedTheGateway()
    {
        C8DataSource ds = new C8DataSource();
        ds.Connect("http://127.0.0.1:9/proxytests/ccs-after-pool");
        Assert.IsType<RdsService>(ServiceObjectPool.GetInstance(ds).AcquireServiceObject(ServiceType.SERVICE_RDSV8));
        // Asked after the pool made an RdsService for the same gateway, the manager must still
        // return a CcsService.
        Assert.IsType<CcsService>(WebServiceManager.Instance.GetCCSService(ds, true));
    }
}
