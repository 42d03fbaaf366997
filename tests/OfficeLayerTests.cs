using OfficeStandIn;
using Xunit;
using Framework = Prirevia.Office.Framework.Core;

public class OfficeLayerTests
{
    [Fact]
    public void DocumentPropertiesWrapperStoresInTheHostCollection()
    {
        var host = new InMemoryDocumentProperties(null, null);
        Framework.DocumentProperties props = Prirevia.Office.Core.DocumentProperties.Create(host);

        props.Add("ReportId", false, Framework.MsoDocProperties.msoPropertyTypeString, "r-42", null);

        Assert.Equal("r-42", host["ReportId"].Value);
        // Lookup by name ignores case: "reportid" finds the property added as "ReportId".
        Assert.Equal(Framework.MsoDocProperties.msoPropertyTypeString, props["reportid"].Type);
        // Index 1 is the first property, so the collection counts from one.
        Assert.Same(props["ReportId"], props[1]);
    }
}
