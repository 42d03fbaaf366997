using System;
using System.Xml;
using System.Xml.XPath;
using Prirevia.Office.Framework;
using System.Web;

namespace Prirevia.Office.Framework.Xml
{
	public static class XmlUtilities
	{
		/// <summary>
		/// Replaces the {0} placeholder in the XPath expression with the given value quoted
		/// so that it can be used as a string literal.
		/// </summary>
		public static string EscapeXpath(string xpath, string sName)
		{
			if (sName.Contains("'") || sName.ToLower().Contains("&apos;")) // can't have both
			{
				if (sName.Contains("\"") || sName.ToLower().Contains("&quot;"))
				{
					throw new ApplicationException(Resource.getMessage("ERR_QUOT_APOS", HttpUtility.HtmlDecode(sName)));
				}
			}
			if (sName.Contains("'")) return xpath.Replace("{0}", "\"" + sName + "\"");
			return xpath.Replace("{0}", "'" + sName + "'");
		}
		
		/// <summary>
		/// Encodes the string for HTML
		/// </summary>
		public static string HtmlEncode(string str)
		{
			return HttpUtility.HtmlEncode(str);
		}

		/// <summary>
		/// Make the source safe for xml
		/// </summary>
		public static string MakeXMLSafe(string source)
		{
            // Ampersands are replaced first so that the entities added afterwards are not escaped
            // a second time.
            return source.Replace(@"&", "&amp;").Replace(@"<", "&lt;").Replace(@">", "&gt;").Replace(@"'", "&apos;").Replace(@"""", "&quot;");
		}

        public static string GetNodeValue(XPathNavigator oNode, string xpath)
        {
            // A bad XPath is logged and treated as no match, so callers get an empty string in
            // both cases.
            try
            {
                XPathNavigator node = oNode.SelectSingleNode(xpath);
                if (node != null)
                {
                    return node.Value;
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                Log.LogException(e);
                return string.Empty;
            }
        }

        public static string GetNodeXml(XPathNavigator oNode, string xpath)
        {
            try
            {
                XPathNavigator node = oNode.SelectSingleNode(xpath);
                if (node != null)
                {
                    return node.InnerXml;
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                Log.LogException(e);
                return string.Empty;
            }
        }
	}
}
