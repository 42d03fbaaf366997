/*
 * Reads a SOAP envelope once, in the constructor, and keeps four results: the serialized
 * bus:biBusHeader, a canCallLogon flag, the request type, and the WEB_CONTENT_ROOT environment
 * value. Anything not found keeps its default, which is an empty string or, for CanCallLogon,
 * true.
 */
using Prirevia.Office.Framework.DataSource.Taldevio;
using System;
using System.Xml;
using System.Xml.XPath;


namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    /// <summary>
    /// bus header xml parser
    /// </summary>
    internal class BiBusHeaderParser
    {
        /// <summary>
        /// Gets request type
        /// </summary>
        private RequestType m_requestType;
        /// <summary>
        /// Gets request type
        /// </summary>
        public RequestType RequestType
        {
            get { return m_requestType; }
        }
        /// <summary>
        /// Gets Cloned BusHeader Xml.
        /// </summary>
        public string BusHeader
        {
            get { return m_BusHeader; }
        }
        /// <summary>
        /// Gets WebContentRoot Xml.
        /// </summary>
        public string WebContentRoot
        {
            get { return m_WebContentRoot; }
        }
        /// <summary>
        /// Able to call Login
        /// </summary>
        public bool CanCallLogon
        {
            get { return m_CanCallLogon; }
        }

        /// <summary>
        /// Stays empty rather than null when the envelope has no biBusHeader.
        /// </summary>
        string m_BusHeader = string.Empty;
        string m_WebContentRoot = string.Empty;
        /// <summary>
        /// Defaults to true, so only an explicit canCallLogon element can make it false.
        /// </summary>
        bool m_CanCallLogon = true;

        public BiBusHeaderParser(XPathNavigator navigator, string version)
        {

            // The manager resolves the soapenv and bus prefixes used in every XPath below.
            XmlNamespaceManager manager = C8SOAPUtilities.GetNamespaceManager(navigator.NameTable);

            string selectString = "//soapenv:Envelope/soapenv:Header/bus:biBusHeader";
            XPathNavigator busHeaderNavigator = navigator.SelectSingleNode(selectString, manager);
            if (busHeaderNavigator != null)
            {
                // A plain text replace over the whole serialized header, so every "xs:" substring
                // becomes "xsi:", whether it is a prefix or part of a value.
                m_BusHeader = string.Copy(busHeaderNavigator.OuterXml.Replace("xs:", "xsi:"));

                // The CAMPassport lookup runs only when IsVersionGreaterEqual returns true for
                // "10.1" and version. Otherwise the flag keeps its default.
                if (VersionParser.IsVersionGreaterEqual("10.1", version))
                {
                    string canCallLogonString = @"bus:CAM/CAMPassport[@xsi:type='bus:CAMPassport']/canCallLogon";
                    XPathNavigator canCallLogonNavigator = busHeaderNavigator.SelectSingleNode(canCallLogonString, manager);
                    if (canCallLogonNavigator != null)
                    {
                        // ValueAsBoolean parses the text as xs:boolean, so "true"/"1" and
                        // "false"/"0" are accepted.
                        m_CanCallLogon = canCallLogonNavigator.ValueAsBoolean;
                    }
                }
            }

            // Computed from the whole envelope even when no biBusHeader was found.
            m_requestType = C8SOAPUtilities.GetRequestType(navigator, manager);

            // The * step matches any direct child of biBusHeader that holds environmentVars. Only
            // the first item whose name child equals WEB_CONTENT_ROOT is used, and its value child
            // supplies the text.
            selectString = "//soapenv:Envelope/soapenv:Header/bus:biBusHeader/*/bus:environmentVars/item[name='WEB_CONTENT_ROOT']";
            XPathNavigator wcrNavigator = navigator.SelectSingleNode(selectString, manager);
            if (wcrNavigator != null)
            {
                m_WebContentRoot = string.Copy(wcrNavigator.SelectSingleNode("value").Value);
            }

        }
    }
}
