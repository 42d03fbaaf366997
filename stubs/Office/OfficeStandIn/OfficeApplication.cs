// Stand-in for Microsoft Office (the host): what the in-memory Excel, Word and PowerPoint applications
// share, so that the add-in runs on Linux. Not Office's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace OfficeStandIn
{
    /// <summary>
    /// An in-memory Office application: Name, Version "16.0", Caption, Hwnd, Visible, LanguageSettings,
    /// its open documents (<see cref="Documents"/>) and the active one. Pass <see cref="HostObject.Proxy"/>
    /// to the add-in as Office's Application object; <see cref="HostObject.Raise"/> fires its events.
    /// </summary>
    public abstract class OfficeApplication : HostObject
    {
        private OfficeDocument m_active;

        protected OfficeApplication(Type type, string name, string caption) : base(type)
        {
            Set("Application", Proxy).Set("Parent", Proxy).Set("Name", name).Set("Version", "16.0").Set("Caption", caption);
            Set("Visible", true).Set("ScreenUpdating", true).Set("UserName", Environment.UserName);
            Set("Left", 0).Set("Top", 0).Set("Width", 1024).Set("Height", 768);
            Set("Path", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            var language = new HostObject(typeof(LanguageSettings), this);
            // The user interface, help and editing languages are all English (United States).
            language.On("get_LanguageID", a => 1033).On("get_LanguagePreferredForEditing", a => Convert.ToInt32(a[0]) == 1033);
            Set("LanguageSettings", language.Proxy);
            AddIns = new HostCollection(typeof(COMAddIns), this);
            AddIns.On("Update", a => null);
            Set("COMAddIns", AddIns.Proxy);
        }

        /// <summary>The COM add-ins Office has loaded, found by ProgId.</summary>
        public HostCollection AddIns { get; }

        /// <summary>
        /// Registers a COM add-in as Office does before it calls the add-in's OnConnection; pass the
        /// proxy as OnConnection's addInInst. The add-in may set its Object.
        /// </summary>
        public HostObject AddIn(string progId, string description)
        {
            return AddIns.Add(new HostObject(typeof(COMAddIn), AddIns))
                .Set("Name", progId).Set("ProgId", progId).Set("Description", description).Set("Connect", true).Set("Object", null);
        }

        /// <summary>The open documents (workbooks, documents, presentations) in Office's order.</summary>
        public abstract HostCollection Documents { get; }

        /// <summary>The windows, one per open document.</summary>
        public abstract HostCollection Windows { get; }

        public OfficeDocument ActiveDocument => m_active;

        /// <summary>
        /// Makes the document the active one, raising the deactivate events of the one before and the
        /// activate events of this one, as Office does when the user switches windows.
        /// </summary>
        public void Activate(OfficeDocument document)
        {
            if (document == m_active)
            {
                return;
            }
            OfficeDocument previous = m_active;
            if (previous != null)
            {
                RaiseDeactivate(previous);
            }
            m_active = document;
            if (document != null)
            {
                RaiseActivate(document);
            }
        }

        /// <summary>Closes the document unless a BeforeClose handler cancels; the next one becomes active.</summary>
        public bool Close(OfficeDocument document)
        {
            if (RaiseBeforeClose(document))
            {
                return false;
            }
            if (document == m_active)
            {
                RaiseDeactivate(document);
                m_active = null;
            }
            Documents.Items.Remove(document);
            Windows.Items.Remove(document.Window);
            if (m_active == null && Documents.Items.Count > 0)
            {
                Activate((OfficeDocument)Documents.Items[Documents.Items.Count - 1]);
            }
            return true;
        }

        /// <summary>Adds an open document and activates it, raising the new/open event first.</summary>
        protected T Open<T>(T document, bool opened) where T : OfficeDocument
        {
            Documents.Add(document);
            Windows.Add(document.Window);
            RaiseOpened(document, opened);
            Activate(document);
            return document;
        }

        protected abstract void RaiseActivate(OfficeDocument document);
        protected abstract void RaiseDeactivate(OfficeDocument document);
        /// <summary>Returns true when a handler cancelled the close.</summary>
        protected abstract bool RaiseBeforeClose(OfficeDocument document);
        protected abstract void RaiseOpened(OfficeDocument document, bool opened);
        /// <summary>Returns true when a handler cancelled the save.</summary>
        protected internal abstract bool RaiseBeforeSave(OfficeDocument document, bool saveAs);
        protected internal abstract void RaiseAfterSave(OfficeDocument document);

        /// <summary>Missing optional arguments come as null or Type.Missing.</summary>
        internal static bool Given(object argument) => argument != null && !(argument is System.Reflection.Missing);
    }

    /// <summary>
    /// An open workbook, document or presentation: Name, FullName, Path, Saved, custom and built-in
    /// document properties, its window; Save/SaveAs/SaveCopyAs write its state to the file.
    /// </summary>
    public abstract class OfficeDocument : HostObject
    {
        protected OfficeDocument(Type type, OfficeApplication application, string fullName, Type windowType) : base(type, application)
        {
            App = application;
            FullName = fullName;
            Set("Saved", true).Set("ReadOnly", false);
            Set("CustomDocumentProperties", new InMemoryDocumentProperties(application.Proxy, Proxy));
            Set("BuiltInDocumentProperties", new InMemoryDocumentProperties(application.Proxy, Proxy));
            Set("BuiltinDocumentProperties", Values["BuiltInDocumentProperties"]);
            Window = new HostObject(windowType, this);
            Window.Get("Caption", () => Name).Set("Visible", true).Set("Hwnd", 0).Set("Left", 0).Set("Top", 0).Set("Width", 1024).Set("Height", 768);
            Window.On("Activate", a => { App.Activate(this); return null; });
            On("Activate", a => { App.Activate(this); return null; });
            Get("Windows", () => { var windows = new HostCollection(WindowsType, this); windows.Add(Window); return windows.Proxy; });
            Set("ActiveWindow", Window.Proxy);
            Set("Application", application.Proxy);
        }

        protected abstract Type WindowsType { get; }

        public OfficeApplication App { get; }
        public HostObject Window { get; }

        /// <summary>Name with its folder; a document never saved has no folder ("Book1").</summary>
        public string FullName
        {
            get { return (string)Values["FullName"]; }
            set
            {
                Values["FullName"] = value;
                Name = System.IO.Path.GetFileName(value);
                Values["Path"] = System.IO.Path.GetDirectoryName(value) ?? string.Empty;
            }
        }

        public bool Saved
        {
            get { return Convert.ToInt32(Values["Saved"]) != 0; }
            set { Values["Saved"] = value; }
        }

        public InMemoryDocumentProperties CustomProperties => (InMemoryDocumentProperties)Values["CustomDocumentProperties"];

        /// <summary>Marks the document changed, as any edit in Office does.</summary>
        public void Changed() => Saved = false;

        /// <summary>Save (to its own file) or Save As (to another): the save events, the file, saved state.</summary>
        public void SaveTo(string fileName, bool saveAs)
        {
            if (App.RaiseBeforeSave(this, saveAs))
            {
                return;
            }
            if (saveAs)
            {
                FullName = fileName;
            }
            WriteFile(FullName);
            App.RaiseAfterSave(this);
        }

        /// <summary>
        /// Writes the document's state (its content and custom properties) as XML; a plain save also
        /// marks it saved, a saved copy leaves it as it was.
        /// </summary>
        public void WriteFile(string fileName, bool markSaved = true)
        {
            var root = new XElement("officeStandIn", new XAttribute("application", App.Name));
            Save(root);
            foreach (DocumentProperty property in CustomProperties)
            {
                root.Add(new XElement("property", new XAttribute("name", property.Name), new XAttribute("kind", Convert.ToInt32(property.Type)), Value(property.Value)));
            }
            root.Save(fileName);
            if (markSaved)
            {
                Saved = true;
            }
        }

        /// <summary>Reads back what <see cref="WriteFile"/> wrote; any other file opens as an empty document.</summary>
        public void ReadFile(string fileName)
        {
            XElement root;
            try
            {
                root = XElement.Load(fileName);
            }
            catch (Exception e) when (e is XmlException || e is IOException || e is UnauthorizedAccessException)
            {
                return;
            }
            if (root.Name != "officeStandIn" || (string)root.Attribute("application") != App.Name)
            {
                return;
            }
            Load(root);
            foreach (XElement property in root.Elements("property"))
            {
                CustomProperties.Add((string)property.Attribute("name"), false, (int)property.Attribute("kind"), Value(property), null);
            }
            Saved = true;
        }

        protected abstract void Save(XElement root);
        protected abstract void Load(XElement root);

        /// <summary>A value's type and text, as attributes.</summary>
        protected static object Value(object value) => value == null ? null : new object[]
        {
            new XAttribute("type", value.GetType().FullName),
            new XAttribute("value", Convert.ToString(value, CultureInfo.InvariantCulture)),
        };

        protected static object Value(XElement element)
        {
            string type = (string)element.Attribute("type");
            return type == null ? null : Convert.ChangeType((string)element.Attribute("value"), Type.GetType(type), CultureInfo.InvariantCulture);
        }
    }
}
