/*
 * Declares a connector wrapper with matching begin and end members: BeginConnect and EndConnect
 * take a Shape and an integer connection site, BeginDisconnect and EndDisconnect take nothing, and
 * read-only Connected, ConnectedShape and ConnectionSite members report each end; Type is
 * read-write.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for ConnectorFormat interface
    /// </summary>
    public interface ConnectorFormat
    {

        object Application { get; }

        void BeginConnect(Shape ConnectedShape, int ConnectionSite);

        MsoTriState BeginConnected { get; }

        Shape BeginConnectedShape { get; }

        int BeginConnectionSite { get; }

        void BeginDisconnect();

        int Creator { get; }

        void EndConnect(Shape ConnectedShape, int ConnectionSite);

        MsoTriState EndConnected { get; }

        Shape EndConnectedShape { get; }

        int EndConnectionSite { get; }

        void EndDisconnect();

        bool Equals(object x);

        int GetHashCode();

        object Parent { get; }

        MsoConnectorType Type { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
