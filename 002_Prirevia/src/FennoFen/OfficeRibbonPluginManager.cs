/*
 * Builds the combined custom-UI XML for the Office ribbon from a container document and the ribbon
 * XML each plugin contributes. The constructor loads the container and lets every plugin register
 * through the IOfficeRibbonFactory callbacks: AddPluginRibbon adds tabs and handlers, and
 * AddPlugin queues start buttons. It then adds the queued start buttons to the shared group.
 * RibbonHandlers maps each plugin id to its handler, and Connect copies it to route ribbon
 * callbacks. GetRibbon is called afterwards and returns the serialized XML with the customUI
 * namespace for the running Office version.
 */
namespace FennoFen
{
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework;
    using System.Collections.Generic;
    using System.Xml;
    using System;

    public class OfficeRibbonPluginManager :
        IOfficeRibbonFactory
    {
        /// <summary>
        /// Merged ribbon document. Every imported tab and created button belongs to this one
        /// document, so it holds all the nodes that GetRibbon serializes.
        /// </summary>
        private XmlDocument m_CustomRibbonXML = new XmlDocument();
        private XmlDocument m_Prototype = new XmlDocument();
        public Dictionary<string, IOfficeRibbonHandler> RibbonHandlers = new Dictionary<string, IOfficeRibbonHandler>();
        /// <summary>
        /// Ids queued by AddPlugin while plugins register. They only become buttons in the
        /// constructor's final step.
        /// </summary>
        private List<string> m_Buttons = new List<string>();

        public OfficeRibbonPluginManager()
        {
            m_CustomRibbonXML.LoadXml(typeof(OfficeRibbonPluginManager).Assembly.GetFromResources("FennoFen.XML.RibbonContainer.xml"));

            // With more than one plugin, the shared COI ribbon is added before the plugins
            // register, so its group already exists when the start buttons are added.
            if (Service.Instance.PluginManager.Plugins.Values.Count > 1)
            {
                AddPluginRibbon("COI",
                    Service.Instance.RibbonHandler,
                    typeof(Service).Assembly.GetFromResources("Prirevia.Office.Framework.XML.COIRibbon.xml"));
            }

            foreach (var plugin in Service.Instance.PluginManager.Plugins.Values)
            {
                // A plugin whose registration throws, for example by reusing an id that is already
                // registered, is logged and skipped so the remaining plugins still register.
                try
                {
                    plugin.RegisterRibbon(this);
                }
                catch (Exception ex)
                { Log.LogException(ex); }
            }

            // Math.Min caps the handler count at 1. With no handlers the block runs whenever any
            // plugin exists (0 < 1). With one or more handlers it runs only for two or more
            // plugins (1 < 2). A single plugin that registered its own ribbon therefore gets no
            // COI group and no start buttons.
            if (Math.Min(1, RibbonHandlers.Count) < Service.Instance.PluginManager.Plugins.Values.Count)
            {
                // Covers a single plugin that registered no ribbon: the COI ribbon is added now so
                // its start button has a group to go into.
                if (RibbonHandlers.Count == 0)
                {
                    AddPluginRibbon("COI",
                        Service.Instance.RibbonHandler,
                        typeof(Service).Assembly.GetFromResources("Prirevia.Office.Framework.XML.COIRibbon.xml"));
                }

                foreach (var button in m_Buttons)
                {
                    AddButton(button);
                }
                Service.Instance.RibbonHandler.OnAction(new string[] { string.Empty }, string.Empty);
            }
        }

        /// <summary>
        /// Joins together ribbon plugin xml
        /// </summary>
        /// <returns></returns>
        public string GetRibbon()
        {
            // The prototype is applied to the merged document in place before it is serialized.
            // Office 2007 and Office 2010 or later get different customUI namespaces, and any
            // other version gets an empty string.
            XmlPrototype.RibbonPrototype.ApplyTo(m_CustomRibbonXML);

            if (Service.Instance.OfficeManager.ApplicationVersion == OfficeAppVersion.Office2007)
            {
                return m_CustomRibbonXML.OuterXml.InsertNamespace("http://schemas.microsoft.com/office/2006/01/customui");
            }
            else if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2010))
            {
                return m_CustomRibbonXML.OuterXml.InsertNamespace("http://schemas.microsoft.com/office/2009/07/customui");
            }
            return string.Empty;
        }

        /// <summary>
        /// Callback for plugins to register actions that need to start the runtime
        /// </summary>
        /// <param name="id"></param>
        public void AddPlugin(string id)
        {
            m_Buttons.Add(id);
        }

        /// <summary>
        /// Adds a button with custom label and image. Label is app name and image is app icon
        /// unless overridden in the ribbon handler
        /// </summary>
        /// <param name="id"></param>
        public void AddButton(string id)
        {
            // The target group must already be in the merged document, which is why the
            // constructor adds the COI ribbon before calling this; otherwise SelectSingleNode
            // returns null. The id is built from btnStart, the plugin id and Addin, so
            // RibbonHandler sees btnStart as the action and the plugin id as the second segment.
            var grp = m_CustomRibbonXML.SelectSingleNode("//group[@id='COApplicationsQQCOI']");
            var button = m_CustomRibbonXML.CreateElement("button");
            var attr = m_CustomRibbonXML.CreateAttribute("id");
            attr.Value = RibbonStrings.BuildID("btnStart", id, "Addin");

            button.Attributes.Append(attr);

            attr = m_CustomRibbonXML.CreateAttribute("size");
            attr.Value = "large";
            button.Attributes.Append(attr);
            grp.AppendChild(button);
        }

        /// <summary>
        /// Plugins should call this method to add custom xml to the ribbon.
        /// id is required.
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="xml"></param>
        public void AddPluginRibbon(string id, IOfficeRibbonHandler handler, string xml)
        {
            // Ids must be unique. A second registration under the same id throws and leaves the
            // first handler in place. A null or empty xml only registers the handler.
            if (RibbonHandlers.ContainsKey(id))
                throw new ArgumentException("plugin id already exists");

            RibbonHandlers[id] = handler;

            if (!string.IsNullOrEmpty(xml))
            {
                XmlDocument toAdd = new XmlDocument();
                toAdd.LoadXml(xml);

                // Both the merged document and the added xml must contain a tabs element. Each tab
                // with an id is deep-copied into this document before it can be appended.
                XmlNode root = m_CustomRibbonXML.SelectSingleNode("//tabs");

                foreach (XmlNode node in toAdd.SelectSingleNode("//tabs").SelectNodes("//tab[@id]"))
                {
                    XmlNode newNode = m_CustomRibbonXML.ImportNode(node, true);

                    // The tab's id and the ids of the elements selected under it are passed
                    // through BuildID with the plugin id. This keeps controls from different
                    // plugins from colliding, and lets Connect's GetHandler, which keys on the
                    // last segment of a control id, route callbacks to this handler.
                    if (!string.IsNullOrEmpty(newNode.Attributes["id"].Value))
                        newNode.Attributes["id"].Value = RibbonStrings.BuildID(newNode.Attributes["id"].Value, id);

                    foreach (XmlNode child in newNode.SelectNodes("//*"))
                    {
                        if (child.Attributes["id"] != null && !string.IsNullOrEmpty(child.Attributes["id"].Value))
                            child.Attributes["id"].Value = RibbonStrings.BuildID(child.Attributes["id"].Value, id);
                    }

                    root.AppendChild(newNode);
                }
            }
        }
    }
}
