/*
 * Builds the bus:biBusHeader XML fragment that goes into a SOAP header. GetXmlString opens an
 * indented XmlTextWriter over a StringWriter, CreateHeader writes the element tree, and the
 * buffered text is returned. The constructor flags and the RoutingServerGroup property decide
 * which optional children appear, so they must be set before GetXmlString is called. Each call
 * rebuilds the string from the current state. WriteNameValue writes the name/value pair shared by
 * the requester item and the delimiter item.
 */
using System.IO;
using System.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    /// <summary>
    /// Represents Prirevia BI Bus Header
    /// </summary>
    public class BiBusHeader
    {
        /// <summary>
        /// Namespace URI bound to the "bus" prefix on every prefixed header element.
        /// </summary>
        readonly private string BiBUS = "http://developer.prirevia.com/schemas/bibus/3/";
        /// <summary>
        /// Bound to the "xsi" prefix. The first attribute written with it declares the prefix, and
        /// later "type" attributes reuse that declaration.
        /// </summary>
        readonly private string XSI_TYPE = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Bound to "soapenc" for the arrayType attributes on the two optional array elements.
        /// </summary>
        readonly private string SOAP_ENC = "http://schemas.xmlsoap.org/soap/encoding/";

        private string m_cafContext;
        private bool m_addRequester;
        private bool m_setDelimeter;
        private string m_routingServerGroup;


        /// <summary>
        /// Read only when GetXmlString runs. A null or empty value leaves the routing element out
        /// of the header.
        /// </summary>
        public string RoutingServerGroup
        {
            get { return m_routingServerGroup; }
            set { m_routingServerGroup = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cafContext">CAF Context</param>
        public BiBusHeader(string cafContext)
            : this(cafContext, false, false)
        {
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cafContext">CAF Context</param>
        /// <param name="setDelimeter">Set CSV Delimeter</param>
        /// <param name="addRequester">Add the requestor information</param>
        public BiBusHeader(string cafContext, bool setDelimeter, bool addRequester)
        {
            // The values are only stored here and nothing is written yet. The single-argument
            // overload passes false for both flags, which gives a header with only CAF and, if
            // set, routing.
            m_cafContext = cafContext;
            m_setDelimeter = setDelimeter;
            m_addRequester = addRequester;
        }

        /// <summary>
        /// Gets bus header xml.
        /// </summary>
        /// <returns>The bus header xml.</returns>
        public string GetXmlString()
        {
            string ret_val;
            using (StringWriter sw = new StringWriter())
            {

                using (XmlTextWriter writer = new XmlTextWriter(sw))
                {
                    // WriteStartDocument is never called, so the result has no XML declaration and
                    // starts directly with the bus:biBusHeader element.
                    writer.Formatting = Formatting.Indented;

                    CreateHeader(writer);

                    // Flush pushes buffered output into the StringWriter. The text is read only
                    // after the writer's using block has ended.
                    writer.Flush();
                    writer.Close();

                }
                ret_val = sw.ToString();
                sw.Close();
            }
            return ret_val;
        }

        /// <summary>
        /// Creates Header XML.
        /// </summary>
        /// <param name="writer">Xml Writer.</param>
        private void CreateHeader(XmlTextWriter writer)
        {

            // Children are written in a fixed order: CAF with contextID, then requester transport
            // vars, routing, and session form fields. Each optional part has its own check. The
            // last WriteEndElement in the method closes this start element.
            writer.WriteStartElement("bus", "biBusHeader", BiBUS);
            writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:biBusHeader");

            writer.WriteStartElement("bus", "CAF", BiBUS);
            writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:CAF");

            // Written with no prefix and no namespace URI, unlike its bus-prefixed siblings.
            writer.WriteStartElement("contextID");
            writer.WriteAttributeString("xsi", "type", XSI_TYPE, "xsd:string");
            writer.WriteString(m_cafContext);
            writer.WriteEndElement();

            writer.WriteEndElement();

            // Adds a one-item SOAP-encoded array whose item carries the name "requester" and a
            // fixed value.
            if (m_addRequester)
            {
                writer.WriteStartElement("bus", "dispatcherTransportVars", BiBUS);
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "soapenc:Array");
                writer.WriteAttributeString("soapenc", "arrayType", SOAP_ENC, "bus:dispatcherTransportVar[]");

                writer.WriteStartElement("item");
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:dispatcherTransportVar");
                WriteNameValue(writer, "requester", "PrireviaOfficeFramework");
                writer.WriteEndElement();
                writer.WriteEndElement();


            }

            // Both null and "" skip the routing element.
            if (!string.IsNullOrEmpty(m_routingServerGroup))
            {
                writer.WriteStartElement("bus", "routing", BiBUS);
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:routingInfo");

                writer.WriteStartElement("bus", "routingServerGroup", BiBUS);
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "xsd:string");
                writer.WriteString(m_routingServerGroup);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            // Nests hdrSession, then formFieldVars, then item. The three WriteEndElement calls
            // below close them innermost first.
            if (m_setDelimeter)
            {
                writer.WriteStartElement("bus", "hdrSession", BiBUS);
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:hdrSession");

                writer.WriteStartElement("bus", "formFieldVars", BiBUS);
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "soapenc:Array");
                writer.WriteAttributeString("soapenc", "arrayType", SOAP_ENC, "bus:formFieldVar[]");

                writer.WriteStartElement("item");
                writer.WriteAttributeString("xsi", "type", XSI_TYPE, "bus:formFieldVar");
                // The value is already entity-escaped text, and WriteString escapes its ampersands
                // once more. The output therefore holds "&amp;lt;root..." and a reader gets the
                // escaped markup back as a string after one parse.
                WriteNameValue(writer, "_advancedServerProps", "&lt;root&gt;&lt;item name=&quot;RSVP.CSV.DELIMITER&quot;&gt;TAB&lt;/item&gt;&lt;/root&gt;");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

        }

        /// <summary>
        /// Writes name value nodes.
        /// </summary>
        /// <param name="writer">Xml writer.</param>
        /// <param name="name">Name of the Xml node.</param>
        /// <param name="value">Value of the Xml node.</param>
        private void WriteNameValue(XmlTextWriter writer, string name, string value)
        {
            // Writes two sibling elements, bus:name then bus:value, each typed xsd:string.
            // WriteString escapes the text.
            writer.WriteStartElement("bus", "name", BiBUS);
            writer.WriteAttributeString("xsi", "type", XSI_TYPE, "xsd:string");
            writer.WriteString(name);
            writer.WriteEndElement();

            writer.WriteStartElement("bus", "value", BiBUS);
            writer.WriteAttributeString("xsi", "type", XSI_TYPE, "xsd:string");
            writer.WriteString(value);
            writer.WriteEndElement();

        }

    }
}
