using System;
using Prirevia.Office.Framework.UI.WinAPI;
using PPT = Prirevia.Office.Framework.PowerPoint;
using System.Globalization;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Office.Managers
{
    // Inside the namespace, so that it wins over the namespace Prirevia.Office.Framework.Office.
    using Office = Prirevia.Office.Framework.Core;
    /// <summary>
    /// PowerPoint manager; embedding is detected by finding the frame window with the expected
    /// class and caption.
    /// </summary>
    class PPTManager : AOfficeManager
    {
        private PPT.Application m_app;
        private const string kPowerPoint12ClassName = "PP12FrameClass";
        private const string kPowerPointClassName = "PPTFrameClass";
        /// <summary>
        /// Create a new instance
        /// </summary>
        /// <param name="app"></param>
        public PPTManager(object app)
        {
            m_app = app as Prirevia.Office.Framework.PowerPoint.Application;
        }

        /// <summary>
        /// Find the captions
        /// </summary>
        /// <returns></returns>
        private string FindPowerPointCaption()
        {
            PPT.Application ppt = m_app;
            if (ppt == null)
                return null;

            // The frame title is rebuilt per version: 2007 appends the window caption in brackets,
            // 2013 and later append " - PowerPoint", and 2010 uses the caption as is.
            string sResult = ppt.Caption;

            try
            {
                if (this.ApplicationVersion == OfficeAppVersion.eVersion2007)
                {
                    sResult = sResult + @" - [" + ppt.ActiveWindow.Caption + "]";
                }
                else if (this.ApplicationVersion >= OfficeAppVersion.eVersion2013)
                {
                    sResult = sResult + @" - PowerPoint";
                }
                return sResult;
            }
            catch { }
            return sResult;
        }

        /// <summary>
        /// Return the classname for this process
        /// </summary>
        /// <returns></returns>
        private string GetPowerPointClassName()
        {
            if (this.ApplicationType == OfficeAppType.PowerPoint)
            {
                if (this.ApplicationVersion == OfficeAppVersion.eVersion2007)
                    return kPowerPoint12ClassName;

                return kPowerPointClassName;
            }
            return null;
        }
        
        /// <summary>
        /// Get the active document name
        /// </summary>
        public override string ActiveDocumentName
        {
            get
            {
                PPT.Presentation pres = m_app.ActivePresentation;
                if (pres == null)
                {
                    return string.Empty;
                }

                return pres.FullName;
            }
        }

        /// <summary>
        /// Get the caption of the active window
        /// </summary>
        public override string ActiveWindowCaption
        {
            get
            {
                return m_app.ActiveWindow.Caption;
            }
        }

        /// <summary>
        /// Get the Application handle of the parent
        /// </summary>
        public override IntPtr ApplicationHwnd
        {
            get { return new IntPtr(m_app.HWND); }
        }

        public override string ApplicationName
        {
            get
            {
                return m_app.Name;
            }
        }
        
        /// <summary>
        /// Check if the active document is null
        /// </summary>
        /// <returns></returns>
        public override bool IsActiveDocumentNull()
        {
            return m_app.ActivePresentation == null;
        }

        /// <summary>
        /// determine if the application is the container window or window for embedded objects
        /// </summary>
        /// <returns></returns>
        public override bool IsApplicationVisible()
        {
            return m_app.Visible == Office.MsoTriState.msoTrue;
        }

        /// <summary>
        /// Check if the application is embedded
        /// </summary>
        /// <returns></returns>
        public override bool IsApplicationEmbedded()
        {
            // No matching frame window is taken to mean PowerPoint is hosted inside another
            // document.
            return User.FindWindow(GetPowerPointClassName(), FindPowerPointCaption()) == IntPtr.Zero;
        }
        
        /// <summary>
        /// Open this document
        /// </summary>
        /// <param name="sFileName"></param>
        public override void OpenDocument(string sFileName)
        {
            // Opens editable, untitled off, with a window shown.
            m_app.Presentations.Open(sFileName, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Office.MsoTriState.msoTrue);
        }

        /// <summary>
        /// Save the active document in the new path
        /// </summary>
        /// <param name="sTempFile"></param>
        /// <returns></returns>
        public override bool SaveDocument(string sTempFile)
        {
            // Saves a copy in the default format with embedded fonts; the open presentation keeps
            // its path.
            m_app.ActivePresentation.SaveCopyAs(sTempFile,
                PPT.PpSaveAsFileType.ppSaveAsDefault,
                Office.MsoTriState.msoCTrue);
            return true;
        }


        public override CultureInfo OfficeLocale
        {
            get
            {
                return new CultureInfo(m_app.LanguageSettings.get_LanguageID(Office.MsoAppLanguageID.msoLanguageIDUI));
            }
        }

        #region document_extensions

        public override eDocumentClass GetCurrentDocType(string sExtension)
        {
            eDocumentClass type = eDocumentClass.eUnknown;

            // Classified only by extension; anything not listed, including an empty one, counts as
            // a modern presentation.
            if (sExtension == ".ppt" || sExtension == ".pot")
            {
                type = eDocumentClass.ePower2003;
            }
            else if(sExtension==".pptm")
            {
                type = eDocumentClass.ePower200Xmacros;
            }
            else
            {
                type = eDocumentClass.ePower200X;
            }

            return type;
        }

        public override string GetCurrentDocExtension(eDocumentClass type)
        {
            if (type == eDocumentClass.ePower200X)
                return ".pptx";
            if (type == eDocumentClass.ePower2003)
                return ".ppt";
            if (type == eDocumentClass.ePower200Xmacros)
                return ".pptm";

            // Non-PowerPoint classes return an empty string, not null as in the Excel manager.
            return string.Empty;
        }
        #endregion document_extensions
    }
}
