using System;
using OfficeStandIn;
using Prirevia.Office.Framework;
using Xunit;

namespace Prirevia.Tests
{
    public class OfficeHostsTests
    {
        static HostObject Host(string product)
        {
            switch (product)
            {
                case "Excel": return new ExcelApplication();
                case "Word": return new WordApplication();
                default: return new PowerPointApplication();
            }
        }

        [Theory]
        [InlineData("Excel", OfficeAppType.Excel, "Book1")]
        [InlineData("Word", OfficeAppType.Word, "Document1")]
        [InlineData("PowerPoint", OfficeAppType.PowerPoint, "Presentation1")]
        public void InitializeLoadsTheHostsWrappers(string product, OfficeAppType type, string document)
        {
            var manager = new OfficeManager();
            manager.Initialize(Host(product).Proxy);
            Assert.Equal(type, manager.ApplicationType);
            Assert.Equal(OfficeAppVersion.eVersion2016, manager.ApplicationVersion);
            Assert.Equal(document, manager.ActiveDocumentName);
        }

        [Theory]
        [InlineData("Microsoft Excel", "11.0")]
        [InlineData("Microsoft Outlook", "16.0")]
        public void InitializeRefusesAnUnsupportedHostBeforeLoadingWrappers(string name, string version)
        {
            HostObject app = Host("Excel").Set("Name", name).Set("Version", version);
            var e = Assert.Throws<ApplicationException>(() => new OfficeManager().Initialize(app.Proxy));
            // Excel at "11.0" fails on its version; Outlook at "16.0" fails on its product.
            Assert.Equal(version == "11.0" ? "ERR_VERSION_NOT_SUPPORT" : "ERR_PROD_NOT_SUPPORT", e.Message);
        }
    }
}
