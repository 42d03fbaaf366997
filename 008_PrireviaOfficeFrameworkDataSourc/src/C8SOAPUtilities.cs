/*
 * Helpers for SOAP messages on the BI bus. The namespace manager maps the soapenv, nav, rns1, cm1,
 * bus and xsi prefixes used by the XPath queries here. ParseDocument pulls a base64 payload out of
 * a query response, and ParseError turns an error response stream into the matching exception
 * type. GetRequestType reads status fields to decide whether an asynchronous request is ready,
 * complete or still working; callers pass it a navigator and a manager from GetNamespaceManager.
 */
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Prirevia.Office.Framework.Communications;
using System.Globalization;
using System;
using System.Xml.Serialization;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class C8SOAPUtilities
    {
        public static string ProductLocale
        {
            // A fixed product locale, independent of the user's culture; ContentLocale follows the
            // current culture, for example de-DE.
            get
            {
                return "en-US";
            }
        }

        public static string ContentLocale
        {
            get
            {
                return CultureInfo.CurrentCulture.Name;
            }
        }

        public static XmlNamespaceManager GetNamespaceManager(XmlNameTable table)
        {
            // A new manager is made per call and bound to the caller's name table, so the prefixes
            // resolve in that document's queries.
            XmlNamespaceManager nsManager = new XmlNamespaceManager(table);
            nsManager.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsManager.AddNamespace("nav", "http://developer.prirevia.com/schemas/cps/navigation/1/");
            nsManager.AddNamespace("rns1", "http://developer.prirevia.com/schemas/reportService/1");
            nsManager.AddNamespace("cm1", "http://developer.prirevia.com/schemas/contentManagerService/1");
            nsManager.AddNamespace("bus", "http://developer.prirevia.com/schemas/bibus/3/");
            nsManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return nsManager;
        }

        public static byte[] ParseDocument(IXPathNavigable doc)
        {
            byte[] data = null;
            XPathNavigator node = doc.CreateNavigator();
            XmlNamespaceManager nsManager = GetNamespaceManager(node.NameTable);

            // Unprefixed steps match only elements in no namespace, as XPath 1.0 requires.
            String path = "//soapenv:Body/bus:queryResponse/queryResult/item/data/value";
            XPathNavigator result = node.SelectSingleNode(path, nsManager);

            // Returns null when the node is absent; malformed base64 throws FormatException.
            if (result != null)
            {
                data = Convert.FromBase64String(result.Value);
            }

            return data;
        }

        public static Exception ParseError(IDataSource ds, Stream stream)
        {
            string error = string.Empty;
            string stack = string.Empty;
            string responseText = string.Empty;

            //This just copies the stream to a string.
            StreamReader xmlReader = new StreamReader(stream);
            responseText = xmlReader.ReadToEnd();
            xmlReader.Close();

            XmlDocument doc = new XmlDocument();
            // Removing every bus: prefix lets the unprefixed steps below match those elements; it
            // also removes that text anywhere else, including inside messages.
            responseText = responseText.Replace("bus:", string.Empty);
            Log.LogParam("errXML", responseText );

            try
            {
                //Since we are sending requests without including a SOAP header and body, we will get an error.
                //This error will have the full PPR web service namespace on it, since we don't provide an overriding
                //namespace including "bus" to tell it otherwise. The XML standard tells us to simply parse out this
                //namespace. For our intents and purposes (converting this to XMLNode), this works just fine.
                doc.LoadXml(responseText);

                XmlNamespaceManager nsMgr = GetNamespaceManager(doc.NameTable);

                string camPath = "//soapenv:Envelope/soapenv:Header/biBusHeader/CAM/exception/errorCodeString";
                XmlNode camNode = doc.SelectSingleNode(camPath, nsMgr);
                // Only the recoverable CAM code is mapped here; when promptInfo is present, the
                // exception is built with CheckCAFContext false.
                if (camNode != null && camNode.InnerText == "camAuthUserRecoverable")
                {
                    // Check to see if it has promptInfo
                    string qPath = "//soapenv:Envelope/soapenv:Header/biBusHeader/CAM/exception/promptInfo";
                    XmlNode qNode = doc.SelectSingleNode(qPath, nsMgr);
                    if (qNode != null)
                    {
                        return new CAMException(ds, false);
                    }
                    else
                    {
                        return new CAMException(ds);
                    }
                }

                string generalErrPath = "//soapenv:Envelope/soapenv:Body/soapenv:Fault/detail/exception";
                XmlNode errorMessage = doc.SelectSingleNode(generalErrPath, nsMgr);
                if (errorMessage == null)
                {
                    generalErrPath = "//soapenv:Envelope/soapenv:Body/soapenv:Fault/soapenv:detail/exception";
                    errorMessage = doc.SelectSingleNode(generalErrPath, nsMgr);
                }

                if (errorMessage != null)
                {
                    // errorCode, severity and message/messageString must be present; a missing one
                    // throws NullReferenceException, which the XmlException handler does not
                    // catch.
                    string errorCode = errorMessage.SelectSingleNode("errorCode", nsMgr).InnerText;
                    if (errorCode == "CAF_VALIDATION_FAILURE")
                    {
                        return new CAFException(ds);
                    }

                    error = error + errorMessage.SelectSingleNode("severity", nsMgr).InnerText + " ";
                    error = error + errorCode + ": ";
                    error = error + errorMessage.SelectSingleNode("message/messageString", nsMgr).InnerText + "\n\n";
                    // Example: severity error, code X-1 and message bad give "error X-1: bad" once
                    // the trailing newlines are trimmed.
                    error = error.TrimEnd(new char[] { '\n' });

                    if (errorCode.StartsWith("UserCapabilitiesCache"))
                    {
                        return new UserCapabilitiesCacheException(ds, error);
                    }

                    // The stack text is each message's messageString followed by a newline.
                    foreach (XmlNode message in errorMessage.SelectNodes("message", nsMgr))
                    {
                        stack = stack + message.SelectSingleNode("messageString", nsMgr).InnerText + "\n";
                    }
                }
            }
            catch (XmlException)
            {
                // Unparseable XML is reported with the raw response text in place of the stack.
                return new BIBusException(ds, error, responseText);
            }

            if (error != string.Empty)
            {
                if (error.Contains("MQP-ERR"))
                {
                    return new MetadataException(ds, error, stack);
                }
                else
                {
                    return new BIBusException(ds, error, stack);
                }
            }

            // Null means no recognised fault was found.
            return null;
        }

        public static RequestType GetRequestType(XPathNavigator navigator, XmlNamespaceManager manager)
        {
            RequestType type = RequestType.None;
            String path = "//soapenv:Envelope/soapenv:Body/*/bus:result/bus:status";
            XPathNavigator ns = navigator.SelectSingleNode(path, manager);
            path = "//soapenv:Envelope/soapenv:Header/bus:biBusHeader/bus:tracking/bus:conversationContext/bus:status";
            XPathNavigator status = navigator.SelectSingleNode(path, manager);

            // The header status is checked first: responseReady asks for output and complete ends
            // the request. Otherwise a body status of working or stillWorking asks for a wait, and
            // anything else, including missing nodes, counts as complete.
            if (status != null && status.Value == "responseReady")
            {
                type = RequestType.GetOutputRequest;
            }
            else if (status != null && status.Value == "complete")
            {
                type = RequestType.Complete;
            }
            else if (ns != null && (ns.Value == "working" || ns.Value == "stillWorking"))
            {
                type = RequestType.WaitRequest;
            }
            else
            {
                type = RequestType.Complete;
            }
            return type;
        }

        public static void PromptedResponseCheck(XPathNavigator navigator, XmlNamespaceManager manager)
        {
            String path = "//soapenv:Envelope/soapenv:Body/*/bus:result/bus:details/item[@xsi:type=\"bus:asynchDetailReportStatus\"]/bus:status";
            XPathNavigator ns = navigator.SelectSingleNode(path, manager);
        }
    }

}
