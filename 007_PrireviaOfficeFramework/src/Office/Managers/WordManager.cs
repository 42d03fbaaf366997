/*
 * Adapts a Word application object to the AOfficeManager contract. The constructor casts the
 * passed object to the Word Application wrapper, and every Word-facing member reads that one
 * field, so each call acts on whatever document and window Word currently has active. Saving
 * either saves in place or asks for a path with a SaveFileDialog; window lookup builds the
 * expected caption and searches windows through User's FindWindow helpers. Mapping between
 * extensions and document classes is plain string logic with no Word calls.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Prirevia.Office.Framework;

using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework.Core;
using System.Globalization;
using stdole;

namespace Prirevia.Office.Framework.Office.Managers
{
    class WordManager : AOfficeManager
    {
        #region Private Members
        /// <summary>
        /// Window class name given to FindWindow and recursiveFindWindow when matching Word's main
        /// window.
        /// </summary>
        private const string kWordClassName = "OpusApp";
        private Prirevia.Office.Framework.Word.Application m_app;
        #endregion

        #region Constructor
        public WordManager(object app)
        {
            // The as cast leaves m_app null, rather than throwing, when app is not the Word
            // Application wrapper.
            m_app = app as Prirevia.Office.Framework.Word.Application;
        }
        #endregion

        #region Public Methods
        public override bool SaveDocument(string sTempFile)
        {
            // Delegates to SaveDocumentWord, which returns true after a save and false when the
            // user cancels the dialog.
            return SaveDocumentWord();
        }

        public override void OpenDocument(string sFileName)
        {
            // Type.Missing fills each of the fifteen ref arguments after the file name, because
            // ref parameters need variables rather than literals.
            object oMissing = Type.Missing;
            object oFileName = sFileName;
            m_app.Documents.Open(ref oFileName, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        private bool SaveDocumentWord()
        {
            //// Get active document.
            Prirevia.Office.Framework.Word.Document active_document = m_app.ActiveDocument;
            
            
            //// If document already has a file name, save it in place.
            if (Path.GetExtension(active_document.FullName) != string.Empty)
            {
                // For example, a FullName ending in report.doc gives .doc and is saved here,
                // whereas a new Document1 has no extension and falls through to the dialog.
                active_document.Save();
                return true;
            }

            // The document name becomes the file name suggested in the dialog.
            String sFileName = active_document.Name;

            //// For templates that are never saved, the name returned
            //// contains a .dot extension.  Strip that off.
            if (active_document.Name.EndsWith(".dot"))
            {
                // Cuts at the last dot, so Memo.dot becomes Memo and the dialog then adds .doc;
                // the EndsWith test is case-sensitive, so Memo.DOT is left unchanged.
                sFileName = sFileName.Substring(0, sFileName.LastIndexOf("."));
            }
            // The using block disposes the dialog on both the save and the cancel path.
            using (SaveFileDialog sfdSaveAs = new SaveFileDialog())
            {
                //// Set save file dialog options.
                sfdSaveAs.Filter = "Document (*.doc)|*.doc";
                sfdSaveAs.RestoreDirectory = true;
                // AddExtension with DefaultExt .doc appends .doc when the user types a name
                // without one, and OverwritePrompt asks before an existing file is replaced.
                sfdSaveAs.AddExtension = true;
                sfdSaveAs.FileName = sFileName;
                sfdSaveAs.CreatePrompt = false;
                sfdSaveAs.OverwritePrompt = true;
                sfdSaveAs.DefaultExt = ".doc";
                sfdSaveAs.InitialDirectory = active_document.FullName;

                //// Show save file dialog window
                //// If OK then save.
                if (sfdSaveAs.ShowDialog() == DialogResult.OK)
                {
                    object missing = Type.Missing;
                    // wdFormatDocument matches the .doc filter and default extension set above.
                    object activedoc = WdSaveFormat.wdFormatDocument;
                    object sFile = sfdSaveAs.FileName;
                    // SaveAs takes the chosen path and format by ref, followed by fourteen
                    // Type.Missing arguments.
                    active_document.SaveAs(ref sFile, ref activedoc, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing);
                    return true;
                }
            }
            // Reached only when the dialog returns anything other than OK.
            return false;
        }
        #endregion

        #region Public Properties
        public override String ActiveDocumentName
        {
            get
            {
                Prirevia.Office.Framework.Word.Document doc = m_app.ActiveDocument;
                // With no active document an empty string is returned rather than null.
                if (doc != null)
                {
                    return doc.FullName;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        public override String ActiveWindowCaption
        {
            get
            {
                // Any exception from reading ActiveWindow or its Caption is swallowed and reported
                // as an empty caption.
                try
                {
                    return m_app.ActiveWindow.Caption.ToString();
                }
                catch
                {
                    return String.Empty;
                }
            }
        }

        public override IntPtr ApplicationHwnd
        {
            get
            {
                // First looks for a window with Word's class name and the exact caption from
                // FindWordCaption; IntPtr.Zero means no match.
                IntPtr hwnd = User.FindWindow(kWordClassName, FindWordCaption());
                if (hwnd == IntPtr.Zero)
                {
                    //application is probably embedded, search the list of top level windows for the Application Window

                    try
                    {
                        // Exceptions from the fallback search are swallowed, leaving hwnd at
                        // IntPtr.Zero.
                        hwnd = FindEmbeddedWordHwnd();
                    }
                    catch
                    {
                    }
                }
                return hwnd;
            }
        }

        /// <summary>
        /// Walks top-level windows one at a time with FindWindowEx and returns the first one for
        /// which recursiveFindWindow reports a non-zero window with Word's class name and caption,
        /// or IntPtr.Zero when none does.
        /// </summary>
        private IntPtr FindEmbeddedWordHwnd()
        {
            IntPtr pWindow = IntPtr.Zero;

            string strTitle = FindWordCaption();

            pWindow = User.FindWindowEx(IntPtr.Zero, IntPtr.Zero, null, null);

            while (pWindow != IntPtr.Zero)
            {
                IntPtr pTemp = User.recursiveFindWindow(pWindow, kWordClassName, strTitle, true);
                if (pTemp != IntPtr.Zero)
                {
                    // Returns the outer top-level window pWindow, not the inner match pTemp.
                    return pWindow;
                }

                // Passing the previous handle moves the search on to the next window; the loop
                // ends when zero comes back.
                pWindow = User.FindWindowEx(IntPtr.Zero, pWindow, null, null);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Builds the caption the main window is expected to show: active window caption, then " -
        /// ", then the application caption, so Report and App give "Report - App".
        /// </summary>
        private String FindWordCaption()
        {
            Prirevia.Office.Framework.Word.Application app = m_app;

            if (app == null)
            {
                // A null m_app yields a null caption, which the callers pass on to FindWindow as
                // the title.
                return null;
            }
            else
            {
                String strAppName = app.Caption;

                try
                {
                    strAppName = app.ActiveWindow.Caption + " - " + strAppName;
                    return strAppName;
                }
                catch
                {
                }
                // When reading ActiveWindow throws, the bare application caption is returned
                // instead.
                return strAppName;
            }
        }

        public override String ApplicationName
        {
            get
            {
                return m_app.Name;
            }
        }

        public override bool IsActiveDocumentNull()
        {
            return m_app.ActiveDocument == null;
        }

        public override bool IsApplicationVisible()
        {
            return m_app.Visible;
        }

        public override bool IsApplicationEmbedded()
        {
            // Treats Word as embedded whenever the exact class-and-caption lookup finds nothing,
            // the same test ApplicationHwnd makes before its fallback search.
            return (User.FindWindow(kWordClassName, FindWordCaption())) == IntPtr.Zero;
        }

        public override CultureInfo OfficeLocale
        {
            get
            {
                // Builds the culture from the UI language id Word reports; the CultureInfo
                // constructor throws if that id is not a known culture.
                return new CultureInfo(m_app.LanguageSettings.get_LanguageID(MsoAppLanguageID.msoLanguageIDUI));
            }
        }

        public override eDocumentClass GetCurrentDocType(String sExtension)
        {
            eDocumentClass type = 0;
            // Comparison is exact and case-sensitive, so any extension not listed, including .DOC,
            // an empty string or null, falls to WordDocumentOpenXML.
            if (sExtension == ".doc" || sExtension == ".dot")
            {
                type = eDocumentClass.WordDocument;
            }
            else if (sExtension == ".docm")
            {
                type = eDocumentClass.WordDocumentEnabled;
            }
            else
            {
                type = eDocumentClass.WordDocumentOpenXML;
            }

            return type;
        }

        public override string GetCurrentDocExtension(eDocumentClass type)
        {
            // Reverses GetCurrentDocType for three classes, except that .dot maps only one way:
            // WordDocument always comes back as .doc, and any other class yields String.Empty.
            if (type == eDocumentClass.WordDocumentOpenXML)
                return ".docx";
            else if (type == eDocumentClass.WordDocument)
                return ".doc";
            else if (type == eDocumentClass.WordDocumentEnabled)
                return ".docm";

            return String.Empty;
        }
        #endregion
    }
}
