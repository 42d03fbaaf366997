/*
 * Fills default attributes into generated ribbon XML from a prototype document loaded once from an
 * embedded resource. For each element below the target's root, it finds the first child of the
 * prototype's root with the same name and copies over any attribute the element lacks. It then
 * drops getLabel or getImage wherever a static label or image is present, so each such element
 * keeps only the static value.
 */
using System.Xml;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Framework.Office
{
    public class XmlPrototype
    {
        private static XmlPrototype RibbonXmlPrototype = new XmlPrototype(ResourceExtensions.GetFromResources(typeof(XmlPrototype), "Prirevia.Office.Framework.XML.RibbonPrototypes.xml"));

        public static XmlPrototype RibbonPrototype
        {
            get { return RibbonXmlPrototype; }
        }

        private XmlDocument m_Prototype = new XmlDocument();

        public XmlPrototype(string xml)
        {
            m_Prototype.LoadXml(xml);
        }

        public void ApplyTo(XmlDocument target)
        {
            // add missing attributes
            foreach (XmlNode element in target.SelectNodes("*//*"))
            {
                XmlNode prototypeElement = m_Prototype.SelectSingleNode("*/" + element.Name);
                if (prototypeElement != null)
                {
                    foreach (XmlAttribute attribute in prototypeElement.Attributes)
                    {
                        // Prototype values only fill attributes that the builder has not set.
                        if (element.Attributes[attribute.Name] == null)
                            element.Attributes.Append(target.CreateAttribute(attribute.Name)).Value = attribute.Value;
                    }
                }
            }

            // remove get attributes
            foreach (XmlNode element in target.SelectNodes("*//*[@label and @getLabel]"))
            {
                element.Attributes.RemoveNamedItem("getLabel");
            }
            foreach (XmlNode element in target.SelectNodes("*//*[@image and @getImage]"))
            {
                element.Attributes.RemoveNamedItem("getImage");
            }
        }
    }
}
