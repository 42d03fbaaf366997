/*
 * Runs the publish and open workflows against the content servers. It also keeps the last server,
 * the current path and two navigation stacks between calls. Each Publish or Open call seeds a
 * PublishFactory with that state, builds a PublishView and a PublishPresenter, and shows the
 * dialog. When the result is OK, it copies the presenter's updated state back before asking the
 * presenter to do the work. Publish also saves the active document to a temporary file first.
 * Errors are shown through UIManager rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.DataSource;
using CSDK = Prirevia.Office.Framework;

namespace Prirevia.Office.Framework.Forms.Publish
{
    class Publisher : Prirevia.Office.Framework.UI.IPublisher
    {
        /// <summary>
        /// These four fields change only after a dialog closes with OK, so a cancelled dialog
        /// leaves the next one opening at the previous location.
        /// </summary>
        private String m_PublishCurrentPath = String.Empty;
        private String m_PublishServer = String.Empty;
        private Stack<String> m_PublishLabelStack = new Stack<String>(); 
        private Stack<String> m_PublishPathStack = new Stack<String>(); 

        public String CurrentDataSourceName
        {
            get;
            set;
        }

        private bool IsActiveDocumentNull()
        {
            return Service.Instance.OfficeManager.IsActiveDocumentNull();
        }

        /// <summary>
        /// Checks the general publish server.
        /// </summary>
        /// <returns>True if General CM Data source contains server, false otherwise.</returns>
        public bool CheckForServers(bool biServers)
        {
            // False asks whether any data source has a server. True uses the generic overload
            // restricted to IContentStore sources.
            if (!biServers)
            {
                return Service.Instance.UIManager.DataSources.CheckForServers();
            }
            return Service.Instance.UIManager.DataSources.CheckForServers<IContentStore>();
        }

        #region Helper Functions
        private void CheckEditMode()
        {
            Service.Instance.OfficeManager.CheckEditMode();
        }

        private bool SaveDocument(string fileName)
        {
            return Service.Instance.OfficeManager.SaveDocument(fileName);
        }

        private void OpenDocument(String fileName)
        {
            Service.Instance.OfficeManager.OpenDocument(fileName);
        }

        private string ActiveDocumentName
        {
            get { return Service.Instance.OfficeManager.ActiveDocumentName; }
        }

        private eDocumentClass GetDocumentType(string extension)
        {
            return Service.Instance.OfficeManager.GetCurrentDocType(extension);
        }

        private eDocumentClass GetDocumentType()
        {
            return GetDocumentType(Path.GetExtension(Path.GetFileName(Service.Instance.OfficeManager.ActiveDocumentName)));
        }

        private OfficeAppType HostApplicationType
        {
            get { return Service.Instance.OfficeManager.ApplicationType; }
        }

        /// <summary>
        /// The steps run in order: edit mode check, then server check, then save. Because of the
        /// short-circuit, the document is not saved when no server is found.
        /// </summary>
        private bool ReadyToUpload(string localFileName)
        {
            CheckEditMode();

            if (!CheckForServers(false) || !SaveDocument(localFileName))
            {
                return false;
            }
            // In PowerPoint and Word (which saves the document itself, not to the temporary path)
            // the saved file is copied over the temporary path so the upload reads the document on disk.
            if (HostApplicationType == OfficeAppType.PowerPoint || HostApplicationType == OfficeAppType.Word)
            {
                // Overwrite is required because Path.GetTempFileName has already created an empty
                // file at localFileName.
                File.Copy(ActiveDocumentName, localFileName, true);
            }
            return true;
        }
        #endregion

        public void Publish()
        {
            // GetTempFileName creates a zero-byte file on disk straight away. If an exception
            // reaches the catch block, it tries to delete this file.
            String file = Path.GetTempFileName();
            bool cancelPublish = false;
            IDisposable ds = Service.Instance.PluginManager.SelectedApplication.GetDocumentState(ref cancelPublish);
            // This return comes before the try block. It happens only when a state object was
            // returned and cancelPublish was set to true.
            if (ds != null && cancelPublish)
            {
                return;
            }
            try
            {
                // The content-store check runs here, and ReadyToUpload then runs the general
                // server check on top of it.
                if (!CheckForServers(true))
                    return; //no servers

                //select save mode
                if (!ReadyToUpload(file))
                    return; //unable to save in desired format

                String an = Path.GetFileName(Service.Instance.OfficeManager.ActiveDocumentName);

                PublishFactory fct = new PublishFactory(DialogType.Publish, an, m_PublishServer, m_PublishCurrentPath, m_PublishLabelStack, m_PublishPathStack);
                PublishView view = new PublishView();
                PublishPresenter presenter = new PublishPresenter(view, fct, CurrentDataSourceName);
                if (DialogResult.OK == view.ShowDialog())
                {
                    // The state is saved before presenter.Publish runs, so it is kept even if
                    // publishing throws.
                    m_PublishCurrentPath = presenter.GetCurrentPath();
                    m_PublishServer = presenter.GetLastServer();
                    m_PublishLabelStack = presenter.GetLabelStack();
                    m_PublishPathStack = presenter.GetPathStack();
                    // The document class comes from the active document's file extension. The
                    // extension passed on is then derived back from that class.
                    eDocumentClass documentClass = GetDocumentType();
                    string documentExtension = Service.Instance.OfficeManager.GetCurrentDocExtension(documentClass);
                    presenter.Publish(HostApplicationType, ActiveDocumentName, file, documentClass, documentExtension);
                }
                return;
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
                // Any failure to delete the temporary file is ignored, so the original error is
                // the only one reported.
                try
                {
                    System.IO.File.Delete(file);
                }
                catch { }
                return;
            }
            finally
            {
                // Runs on every path inside the try block, including the early returns and the
                // catch.
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
        }

        public void UpdateServerUrl(string oldServerUrl, string newServerUrl)
        {
            try
            {
                // An exception from one plugin ends the loop, so the remaining plugins are not
                // updated. The error is then shown.
                foreach (var plugin in Service.Instance.PluginManager.Plugins.Values)
                {
                    plugin.UpdateServerUrl(oldServerUrl, newServerUrl);
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        public void Open()
        {
            // Follows the same flow as Publish but with no temporary file, no document state and
            // no save. The edit mode check runs before the server check.
            try
            {
                CheckEditMode();
                if (!CheckForServers(true))
                    return; //no servers
                String an = Path.GetFileName(Service.Instance.OfficeManager.ActiveDocumentName);

                PublishFactory fct = new PublishFactory(DialogType.Open, an, m_PublishServer, m_PublishCurrentPath, m_PublishLabelStack, m_PublishPathStack);
                PublishView view = new PublishView();
                PublishPresenter presenter = new PublishPresenter(view, fct, CurrentDataSourceName);
                if (DialogResult.OK == view.ShowDialog())
                {
                    m_PublishCurrentPath = presenter.GetCurrentPath();
                    m_PublishServer = presenter.GetLastServer();
                    m_PublishLabelStack = presenter.GetLabelStack();
                    m_PublishPathStack = presenter.GetPathStack();

                    presenter.Open(HostApplicationType);
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }
    }
}
