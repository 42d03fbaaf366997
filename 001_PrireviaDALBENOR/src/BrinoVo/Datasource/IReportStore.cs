/*
 * Contract for a report store that searches reports, lists their versions and burst keys, loads
 * portal trees, and fetches images and resources by URL. The search and tree calls take a
 * CompleteCallback and return nothing, so their results reach the caller only through that
 * callback.
 */
using System.IO;
using System.Collections;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ActionHandler;


namespace BrinoVo.Datasource
{
    interface IReportStore
    {
        void ReportSearch_Asynch(Prirevia.Office.Framework.Threading.CompleteCallback uiCallback, string searchString, string scope, string modified, string reportType, string matchType, string fields);

        ArrayList BurstKeys(string reportSearchPath, string versionName);

        ArrayList ReportVersions(string reportSearchPath);

        string[] GetReportVersions(string scope);

        System.Drawing.Bitmap GetBitmap(string url);

        /// <summary>
        /// The caller passes a RequestCacheLevel, so each resource fetch chooses its own caching.
        /// </summary>
        Stream GetResource(string url, System.Net.Cache.RequestCacheLevel cacheLevel);

        void PortalTree_Asynch(Prirevia.Office.Framework.Threading.CompleteCallback uiCallback,string searchPath, object oTag);

        bool SupportsShown
        {
            get;
        }
    }
}
