/*
 * Contract for a server-side content store addressed by search paths. It covers publishing
 * document bytes, downloading, browsing the portal tree, folder and item maintenance, and
 * capability queries.
 */
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource
{
    public interface IContentStore
    {
        /// <summary>
        /// AutomationServer.Publish uses this short form; the long overload adds extension,
        /// privacy, reference and caption arguments.
        /// </summary>
        void Publish(string SearchPath, string Name, string Description, string ScreenTip, eDocumentClass type, byte[] data);
        void Publish(string SearchPath, string Name, string Description, string ScreenTip, eDocumentClass type, byte[] data, string extension, bool isPrivate, bool asReference, string fileCaption);
        byte[] DownLoadDocument(string searchPath);
        List<IPortalNode> PortalTree(string searchPath);
        List<IPortalNode> GetPortalRoots();
        void AddFolder(string searchPath, string name);
        void AddFolder(string searchPath, string name, bool hidden);
        void RenameItem(string searchPath, string name, string type);
        void DeleteItem(string searchPath);
        void Update(IPortalNode node);
        void Rename(IPortalNode node, string name);
        void Delete(IPortalNode node);
        List<IPortalNode> PortalTreeGetChildren(string searchPath);
        bool FileExists(string searchPath, string sName);
        /// <summary>
        /// SupportsUpdate, SupportsBrowse, SupportsDescription and SupportsAction let callers check
        /// support for the matching operations, with SupportsAction asked per search path.
        /// </summary>
        bool SupportsUpdate();
        bool SupportsBrowse();
        bool SupportsDescription();
        bool SupportsAction(string searchPath);
    }
}
