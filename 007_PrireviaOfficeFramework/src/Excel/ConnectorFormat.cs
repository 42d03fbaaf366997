/*
 * Declares connector state. Each end is attached with BeginConnect or EndConnect, which take a
 * Shape and an int ConnectionSite, and released with BeginDisconnect or EndDisconnect.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ConnectorFormat
    {
        Application Application { get; }
        void BeginConnect(Shape ConnectedShape, int ConnectionSite);
        /// <summary>
        /// The Begin* and End* status properties have no setters; only the four connect and
        /// disconnect methods take shapes or sites.
        /// </summary>
        MsoTriState BeginConnected { get; }
        Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        void BeginDisconnect();
        XlCreator Creator { get; }
        void EndConnect(Shape ConnectedShape, int ConnectionSite);
        MsoTriState EndConnected { get; }
        Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        void EndDisconnect();
        bool Equals(object x);
        int GetHashCode();
        MsoConnectorType Type { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
