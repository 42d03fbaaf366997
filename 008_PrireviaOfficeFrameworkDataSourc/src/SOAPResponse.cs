/*
 * Wraps the XML reply of one SOAP exchange together with an optional attachment document, and can
 * write both to a log. Either part may be null; HasAttachment reports whether an attachment was
 * given.
 */
using System.Xml.XPath;
using Prirevia.Office.Framework;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class SOAPResponse : Prirevia.Office.Framework.DataSource.Taldevio.ISOAPResponse, Prirevia.Office.Framework.ICustomLog
    {
        private IXPathNavigable m_doc;
        private IXPathNavigable m_attachment;

        public SOAPResponse(IXPathNavigable conversation, IXPathNavigable attachment)
        {
            m_doc = conversation;
            m_attachment = attachment;
        }

        public IXPathNavigable ConversationResponse
        {
            get { return m_doc; }
        }

        public IXPathNavigable AttachmentData
        {
            get { return m_attachment; }
        }

        public bool HasAttachment
        {
            get { return m_attachment != null; }
        }

        #region ICustomLog Members

        public void Log(Prirevia.Office.Framework.IValueWriter writer)
        {
            if (m_doc != null)
            {
                writer.Write(m_doc);
            }

            if (m_attachment != null)
            {
                var pObj = m_attachment.CreateNavigator().SelectSingleNode("*/*");
                if (pObj != null && pObj.Name == "filePath")
                {
                    writer.CopyFile(pObj.Value); 
                }
            }
        }

        #endregion
    }
}
