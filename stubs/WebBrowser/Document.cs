// Stand-in of the embedded browser engine behind Mono's WinForms WebBrowser (not a part of the
// product): the loaded page as WinForms' HtmlDocument sees it. Its address, title and cookies are
// real; members that no page here needs throw NotSupportedException.
using System;
using System.Net;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Document : IDocument
    {
        readonly CookieContainer m_Cookies;

        public Document(string url, string title, CookieContainer cookies)
        {
            Url = url;
            Title = title;
            m_Cookies = cookies;
        }

        public string Url { get; private set; }
        public string Title { get; set; }

        /// <summary>document.cookie: "a=1; b=2", the cookies the engine holds for the page's address.</summary>
        public string Cookie
        {
            get { return m_Cookies.GetCookieHeader(new Uri(Url)); }
            // CookieContainer.SetCookies reads value as a Set-Cookie header, so a comma splits it
            // into several cookies. A browser's document.cookie sets one cookie per assignment.
            set { m_Cookies.SetCookies(new Uri(Url), value); }
        }

        public string Domain { get { return new Uri(Url).Host; } }

        static Exception No() { return new NotSupportedException("not in the browser engine's stand-in"); }

        public IAttribute CreateAttribute(string name) { throw No(); }
        public IElement CreateElement(string tagName) { throw No(); }
        public IElement GetElementById(string id) { throw No(); }
        public IElement GetElement(int x, int y) { throw No(); }
        public IElementCollection GetElementsByTagName(string id) { throw No(); }
        public void Write(string text) { throw No(); }
        public string InvokeScript(string script) { throw No(); }
        public IElement Active { get { throw No(); } }
        public string ActiveLinkColor { get { throw No(); } set { throw No(); } }
        public IElementCollection Anchors { get { throw No(); } }
        public IElementCollection Applets { get { throw No(); } }
        public string Background { get { throw No(); } set { throw No(); } }
        public string BackColor { get { throw No(); } set { throw No(); } }
        public IElement Body { get { throw No(); } }
        public string Charset { get { throw No(); } set { throw No(); } }
        public IElement DocumentElement { get { throw No(); } }
        public IDocumentType DocType { get { throw No(); } }
        public string ForeColor { get { throw No(); } set { throw No(); } }
        public IElementCollection Forms { get { throw No(); } }
        public IElementCollection Images { get { throw No(); } }
        public IDOMImplementation Implementation { get { throw No(); } }
        public string LinkColor { get { throw No(); } set { throw No(); } }
        public IElementCollection Links { get { throw No(); } }
        public IStylesheetList Stylesheets { get { throw No(); } }
        public string VisitedLinkColor { get { throw No(); } set { throw No(); } }
        public IWindow Window { get { throw No(); } }
        /// <summary>
        /// Neither this event nor the node events below are ever raised in this stub.
        /// </summary>
        public event EventHandler LoadStopped;

        public INode InsertBefore(INode newChild, INode refChild) { throw No(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw No(); }
        public INode RemoveChild(INode child) { throw No(); }
        public INode AppendChild(INode child) { throw No(); }
        public void FireEvent(string eventName) { throw No(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw No(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw No(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw No(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw No(); }
        public IAttributeCollection Attributes { get { throw No(); } }
        public INodeList ChildNodes { get { throw No(); } }
        public INode FirstChild { get { throw No(); } }
        public INode LastChild { get { throw No(); } }
        public string LocalName { get { throw No(); } }
        public INode Next { get { throw No(); } }
        public IDocument Owner { get { throw No(); } }
        public INode Parent { get { throw No(); } }
        public INode Previous { get { throw No(); } }
        public NodeType Type { get { return NodeType.Document; } }
        public string Value { get { throw No(); } set { throw No(); } }
        public IntPtr AccessibleObject { get { throw No(); } }
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave,
            MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }
}
