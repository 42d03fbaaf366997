/*
 * Sink for log content: copies a file, describes exceptions, objects and named values, and writes
 * text or XPath-navigable XML.
 */
using System;
using System.Xml.XPath;

namespace Prirevia.Office.Framework
{
    #region IValueWriter
    public interface IValueWriter
    {
        void CopyFile(string path);
        void Describe(Exception ex);
        void Describe(object value);
        void Describe(string name, object value);
        void Write(string value);
        void Write(IXPathNavigable xpath);
    }
    #endregion
}
