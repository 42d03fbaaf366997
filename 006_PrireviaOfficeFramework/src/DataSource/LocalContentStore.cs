/*
 * Stores content as plain files and folders under rootPath on the local disk, addressing each item
 * by a search path relative to that root. Folder creation, renaming, deletion, download and
 * publishing each combine rootPath with the given path. The six- and ten-argument Publish
 * overloads end in SaveReport, which writes the bytes as an .xml file. Browsing and updating are
 * reported as unsupported.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Prirevia.Office.Framework.DataSource
{
  internal class LocalContentStore : IContentStore
  {
    public const string CONTENT_STORE = "Content Store";

    private string storeName;
    private string rootPath;
    private IDataSource dataSource;

    public LocalContentStore(string root, IDataSource source)
    {
      rootPath = root;
      dataSource = source;
      // The friendly name is read once here, so later changes on the source don't reach storeName.
      storeName = source.FriendlyName;
    }

    public string DefaultPath
    {
      get
      {
        // This builds the path LocalApplicationData\Prirevia\Office Connection\Content Store. It
        // does not depend on rootPath.
        return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(
          Environment.SpecialFolder.LocalApplicationData), "Prirevia"), "Office Connection"), CONTENT_STORE);
      }
    }

    public IDataSource DataConnection
    {
      get { return dataSource; }
    }

    public void AddFolder(string searchPath, string name)
    {
      AddFolder(searchPath, name, false);
    }

    public void AddFolder(string searchPath, string name, bool hidden)
    {
       // CreateDirectory makes every missing level and does nothing if the folder exists; root
       // "C:\r", path "a" and name "b" give "C:\r\a\b".
       DirectoryInfo di = Directory.CreateDirectory(Path.Combine(rootPath, Path.Combine(searchPath, name)));
       if (hidden)
       {
         // OR-ing keeps the folder's existing attributes and only adds Hidden.
         di.Attributes = di.Attributes | FileAttributes.Hidden;
       }
    }

    /// <summary>
    /// Moves the file at searchPath to a new name in the same folder with extension type; root
    /// "C:\r", "f\old.xml", "new" and "xml" give "C:\r\f\new.xml". File.Move throws if that target
    /// already exists.
    /// </summary>
    public void RenameItem(string searchPath, string name, string type)
    {
      string oldName = System.IO.Path.Combine(this.rootPath, searchPath);
      string path1 = System.IO.Path.GetDirectoryName(oldName);
      string newName = System.IO.Path.ChangeExtension(System.IO.Path.Combine(path1, name), type);
      System.IO.File.Move(oldName, newName);
    }

    public void Rename(IPortalNode node, string name)
    {
      // Passing the current extension, such as ".xml", keeps the file's type through the rename.
      RenameItem(node.SearchPath, name, Path.GetExtension(node.SearchPath));
    }

    public void Delete(IPortalNode node)
    {
      DeleteItem(node.SearchPath);
    }

    public void DeleteItem(string searchPath)
    {
      System.IO.File.Delete(System.IO.Path.Combine(this.rootPath, searchPath));
    }

    public bool FileExists(string searchPath, string sName)
    {
      return (File.Exists(Path.Combine(rootPath, searchPath)));
    }

    public void Publish(string SearchPath, string Name, string Description, string ScreenTip, eDocumentClass type, byte[] data, string extension, bool isPrivate, bool asReference, string caption)
    {
      // Forwards to the six-argument overload, so the file is always written as .xml.
      Publish(SearchPath, Name, Description, ScreenTip, type, data);
    }

    public byte[] DownLoadDocument(string searchPath)
    {
      return File.ReadAllBytes(Path.Combine(rootPath, searchPath));
    }

    public bool SupportsShown
    {
      get { throw new Exception("The method or operation is not implemented."); }
    }

    public void Publish(string SearchPath, string Name, string Description, string ScreenTip, eDocumentClass type, byte[] data)
    {
      SaveReport(data, "xml", SearchPath, Name);
    }

    public void Publish(string SearchPath, string Name, string Description, string ScreenTip, eDocumentClass type, byte[] data, bool asReference)
    {
    }

    private void SaveReport(byte[] reportSpec, string sType, string contentStorePath, string reportName)
    {
      // The name's own extension is replaced, so "Q1.final" under "reports" becomes
      // "reports\Q1.xml"; an existing file is overwritten, and a missing folder makes
      // WriteAllBytes throw.
      File.WriteAllBytes(Path.ChangeExtension(Path.Combine(Path.Combine(rootPath, contentStorePath), reportName), sType), reportSpec);
    }

    List<IPortalNode> IContentStore.PortalTreeGetChildren(string searchPath)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    List<IPortalNode> IContentStore.PortalTree(string searchPath)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public List<IPortalNode> GetPortalRoots()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public void Update(IPortalNode node)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public bool SupportsBrowse()
    {
      return false;
    }

    public bool SupportsDescription()
    {
      return true;
    }

    public bool SupportsUpdate()
    {
      return false;
    }

    public bool SupportsAction(string searchPath)
    {
      List<IPortalNode> roots = GetPortalRoots();
      if (roots == null)
      {
        return false;
      }
      else
      {
        // A path allows actions unless it equals the first root's search path, by exact
        // case-sensitive comparison.
        return (searchPath != roots[0].SearchPath);
      }
    }
  }
}
