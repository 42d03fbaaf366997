/*
 * Reads the attributes of one XML node as strings, booleans, integers or enum values, falling back
 * to a given default when the attribute is absent. The out overloads return true when the
 * attribute exists and false when the default was used. Convert.ToBoolean, Convert.ToInt32 and
 * Enum.Parse throw on text they cannot convert. Only the two-argument GetValueEnum catches that
 * and returns the default.
 */
using System;
using System.Xml;

namespace Prirevia.Office.Framework.Xml
{
    public class XmlAttributeHelper
    {
        private XmlNode m_node;

        public XmlAttributeHelper(XmlNode node)
        {
            m_node = node;
        }

        private XmlNode GetAttributeValue(string attribute)
        {
            // GetNamedItem returns null when the attribute is absent, which is the only case that
            // selects a default.
            return m_node.Attributes.GetNamedItem(attribute);
        }

        public bool GetValue(string attribute, out object setting, object defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                // The object overload always yields the raw text as a string.
                setting = att.InnerText;
                return true;
            }

            setting = defaultVal;
            return false;
        }

        public bool GetValue(string attribute, out string setting, string defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                setting = att.InnerText;
                return true;
            }

            setting = defaultVal;
            return false;
        }

        public bool GetValue(string attribute, out bool setting, bool defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                // "True" or "false" in any case is accepted, but "1" or "" throws FormatException.
                setting = Convert.ToBoolean(att.InnerText);
                return true;
            }

            setting = defaultVal;
            return false;
        }

        public bool GetValue(string attribute, out int setting, int defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                // Empty or non-numeric text throws FormatException, and values beyond Int32 range
                // throw OverflowException.
                setting = Convert.ToInt32(att.InnerText);
                return true;
            }

            setting = defaultVal;
            return false;
        }

        public bool GetValueEnum<T>(string attribute, out T setting, T defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                // Parsing is case-sensitive. A numeric string such as "2" is accepted even when no
                // member has that value.
                setting = (T)Enum.Parse(typeof(T), att.InnerText);
                return true;
            }

            setting = defaultVal;
            return false;
        }

        public T GetValueEnum<T>(string attribute, T defaultVal)
        {
            try
            {
                XmlNode att = GetAttributeValue(attribute);
                if (att != null)
                {
                    return (T)Enum.Parse(typeof(T), att.InnerText);
                }
            }
            catch 
            {
            }
            return defaultVal;
        }

        public string GetValue(string attribute, string defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                return att.InnerText;
            }

            return defaultVal;
        }

        public bool GetValue(string attribute, bool defaultVal)
        {
            XmlNode att = GetAttributeValue(attribute);
            if (att != null)
            {
                // Same conversion as the out overload, so unconvertible text throws here too.
                return Convert.ToBoolean(att.InnerText);
            }

            return defaultVal;
        }

    }
}
