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
        ds.Connect("http://127.0.0.1:9/proxytests/gateway");
        ServiceObjectPool pool = ServiceObjectPool.GetInstance(ds);
        Assert.IsType<RerportDataServiceWrapper>(pool.AcquireServiceObject(ServiceType.View));
        Assert.IsType<RdsService>(pool.AcquireServiceObject(ServiceType.SERVICE_RDSV8));
    }
}
