/*
 * Keeps named string settings in an XML document whose root element is userSettings, mirrored to a
 * file on disk. The path constructor either loads the file and rewrites an older flat layout, or
 * creates an empty root, its folder and the file. The indexer reads through Get and writes through
 * Set, and saves only when Set reports a change. The Xml getter first reloads the document if the
 * file's last-write time differs from the one recorded at the last load or save. GetSection hands
 * out SettingsEntry wrappers that edit the same document and call the owner's Save. ReadOnly or an
 * empty path keeps every change in memory.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.XPath;
using System.Reflection;
using System.Xml;
using System.IO;

namespace Prirevia.Office.Framework.Properties
{
    public class SettingsFile
    {
        /// <summary>
        /// Stays empty for the parameterless constructor, so Save and Refresh never touch the disk
        /// for such an instance.
        /// </summary>
        readonly string m_FileFullPath = string.Empty;
        const string kXmlUserSettings = "userSettings";
        const string kXmlSetting = "setting";
        const string kXmlName = "name";
        const string kUseSections = "sections";

        /// <summary>
        /// The single document that every member and every nested SettingsEntry reads and edits.
        /// </summary>
        XmlDocument m_Xml = new XmlDocument();
        /// <summary>
        /// UTC last-write time taken at each Load and Save. Refresh compares it with the file's
        /// current time to detect changes made outside this instance.
        /// </summary>
        DateTime m_Updated;

        public SettingsFile()
        {
            Clear();
        }

        /// <summary>
        /// ReadOnly can only be set after construction, so the Save here writes the file whenever
        /// the path is non-empty.
        /// </summary>
        public SettingsFile(string fileFullPath)
        {
            m_FileFullPath = fileFullPath;
            if (File.Exists(m_FileFullPath))
            {
                Load();

                // UpgradeVersion ends with its own Save, so an upgraded layout is written back at
                // once.
                if (!IsCurrentVersion())
                {
                    UpgradeVersion();
                }
            }
            else
            {
                Clear();
                CreateFolder();
                Save();
            }
        }

        public bool ReadOnly { get; set; }

        public string Xml
        {
            get { Refresh(); return m_Xml.OuterXml; }
            // Replaces the whole document. The new XML is upgraded if needed and then saved, so a
            // flat layout passed in is written back in setting form.
            set 
            {
                m_Xml.LoadXml(value);

                if (!IsCurrentVersion())
                {
                    UpgradeVersion();
                }
                Save();
            }
        }

        /// <summary>
        /// Reading a missing setting gives an empty string, and assigning null removes the setting.
        /// </summary>
        public string this[string sValue]
        {
            get { return Get(sValue); }
            set
            {
                if (Set(sValue, value))
                {
                    Save();
                }
            }
        }

        private string Get(string key)
        {
            XmlNode node = GetNodeForSetting(key);
            // An absent setting and one with empty text both come back as string.Empty.
            if (node == null)
                return string.Empty;
            return node.InnerText;
        }

        [LogMethod]
        private bool Set(string key, string value)
        {
            // A missing node is appended with its name attribute before any comparison, so a new
            // key always counts as a change. Null then removes the new node again but still
            // returns true.
            XmlNode node = GetNodeForSetting(key);
            if (node == null)
            {
                node = m_Xml.DocumentElement.AppendChild(m_Xml.CreateElement(kXmlSetting));
                node.Attributes.Append(m_Xml.CreateAttribute(kXmlName)).Value = key;
            }
            else if (value == node.InnerText)
            {
                // An unchanged value returns false, which spares the caller a Save.
                return false;
            }

            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod(), key, value);

            if (value != null)
            {
                node.InnerText = value;
            }
            else
            {
                node.ParentNode.RemoveChild(node);
            }
            log.Exit();
            return true;
        }

        [LogMethod]
        private void Load()
        {
            // If XmlDocument.Load fails, the file is read as text and parsed with LoadXml. If that
            // also fails, the document is reset to an empty root and the error is logged.
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                // The timestamp is taken before parsing, so even a failed load records it and
                // Refresh does not retry until the file changes again.
                m_Updated = File.GetLastWriteTimeUtc(m_FileFullPath);
                m_Xml.Load(m_FileFullPath);
                log.Exit();
            }
            catch
            {                
                try
                {
                    string contents;
                    using (StreamReader reader = new StreamReader(m_FileFullPath))
                    {
                        contents = reader.ReadToEnd();
                        reader.Close();
                    }
                    m_Xml.LoadXml(contents);
                }
                catch (Exception ex)
                {
                    Clear();
                    log.LogValue("File", m_FileFullPath);
                    log.LogException(ex);
                }
            }
            finally
            {
                log.Exit();
            }
        }

        private void Save()
        {
            if (ReadOnly || String.IsNullOrEmpty(m_FileFullPath)) return;
            m_Xml.Save(m_FileFullPath);
            // Recording the time after writing keeps Refresh from reloading the instance's own
            // save.
            m_Updated = File.GetLastWriteTimeUtc(m_FileFullPath);
        }

        private void Refresh()
        {
            if (string.IsNullOrEmpty(m_FileFullPath)) return;
            if (m_Updated == File.GetLastWriteTimeUtc(m_FileFullPath)) return;
            Load();
        }

        private void Clear()
        {
            // Produces a bare userSettings root with no sections attribute.
            m_Xml.LoadXml(string.Format("<{0} />", kXmlUserSettings));
        }

        private XmlNode GetNodeForSetting(string setting)
        {
            // Scans every setting under userSettings in document order; among duplicate names the
            // first one wins.
            foreach (XmlNode node in m_Xml.SelectNodes(string.Format("//{0}/{1}", kXmlUserSettings, kXmlSetting)))
            {
                XmlAttribute attr = node.Attributes[kXmlName];
                if (attr != null && attr.Value == setting)
                {
                    return node;
                }
            }
            return null;
        }

        private void CreateFolder() 
        {
            string dirPath = Path.GetDirectoryName(m_FileFullPath);
            // GetDirectoryName returns an empty string for a bare file name, and then no folder is
            // created.
            if (string.Empty != dirPath && !Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
        }

        /// <summary>
        /// The document counts as current when the root carries the sections attribute, or when
        /// every child of userSettings is a setting element. Example: one
        /// &lt;theme&gt;dark&lt;/theme&gt; and one setting give 2 children against 1 setting, so it
        /// is not current.
        /// </summary>
        private bool IsCurrentVersion()
        {
            // if m_Xml contains no "sections" attribute
            // there may have been a change made, handle that

            return (m_Xml.DocumentElement.Attributes[kUseSections] != null || 
                (m_Xml.SelectNodes(string.Format("//{0}/*", kXmlUserSettings)).Count == m_Xml.SelectNodes(string.Format("//{0}/{1}", kXmlUserSettings, kXmlSetting)).Count));
        }

        [LogMethod]
        private void UpgradeVersion()
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Dictionary<string, string> settings = new Dictionary<string, string>();
            // Gathers each child into a dictionary keyed by element name, or by the name attribute
            // for setting elements. Later duplicates overwrite earlier ones, and only InnerText is
            // kept, so nested markup is flattened.
            foreach (XmlNode child in m_Xml.SelectNodes(string.Format("//{0}/*", kXmlUserSettings)))
            {
                if (child.Name != kXmlSetting)
                {
                    settings[child.Name] = child.InnerText;
                    log.LogValue(child.Name, child.InnerText);
                }
                else
                {
                    settings[child.Attributes[kXmlName].Value] = child.InnerText;
                    log.LogValue(child.Attributes[kXmlName].Value, child.InnerText);
                }
            }

            // Clear also drops any sections attribute, and the loop then rebuilds each pair as a
            // setting, e.g. <theme>dark</theme> becomes <setting name="theme">dark</setting>.
            Clear();

            foreach (KeyValuePair<string, string> pair in settings)
            {
                Set(pair.Key, pair.Value);
            }

            Save();
            log.Exit();
        }

        /// <summary>
        /// Wraps one element of the owner's document. Changes go straight into the shared m_Xml and
        /// reach disk only through the owner's Save.
        /// </summary>
        private class SettingsEntry : ISettingsEntry
        {
            private SettingsFile m_File;
            private XmlNode m_Node;

            public SettingsEntry(SettingsFile file, XmlNode node)
            {
                m_File = file;
                m_Node = node;
            }

            /// <summary>
            /// Gives null for a missing attribute. Assigning null removes the attribute without
            /// saving, while a non-null value is set and saved.
            /// </summary>
            public string this[string attribute]
            {
                get
                {
                    XmlAttribute attr = m_Node.Attributes[attribute];
                    if (attr == null)
                        return null;
                    return attr.Value;
                }
                set
                {
                    XmlAttribute attr = m_Node.Attributes[attribute];
                    if (value == null)
                    {
                        if (attr != null)
                        {
                            m_Node.Attributes.Remove(attr);
                        }
                    }
                    else
                    {
                        if (attr == null)
                        {
                            attr = m_Node.Attributes.Append(m_File.m_Xml.CreateAttribute(attribute));
                        }
                        attr.Value = value;
                        m_File.Save();
                    }
                 }
            }

            /// <summary>
            /// Appends a child element named as given; nothing is saved until a later Save.
            /// </summary>
            public ISettingsEntry Add(string name)
            {
                return new SettingsEntry(m_File, m_Node.AppendChild(m_File.m_Xml.CreateElement(name)));
            }

            /// <summary>
            /// Clear saves the emptied entry, so a section left empty is written too; Delete
            /// changes only the in-memory document.
            /// </summary>
            public void Clear()
            {
                m_Node.RemoveAll();
                m_File.Save();
            }

            public void Delete()
            {
                m_Node.ParentNode.RemoveChild(m_Node);
            }

            public T GetEnum<T>(string attribute) where T: struct
            {
                T value;
                // A missing attribute yields "" through GetString, the parse fails, and the result
                // is default(T), the zero value of the enum.
                Enum.TryParse<T>(GetString(attribute), out value);
                return value;
            }

            public int GetInt32(string attribute)
            {
                int value;
                // Text that does not parse, such as "abc" or "", leaves 0.
                int.TryParse(GetString(attribute), out value);
                return value;
            }

            public long GetInt64(string attribute)
            {
                long value;
                long.TryParse(GetString(attribute), out value);
                return value;
            }

            public IEnumerable<ISettingsEntry> GetEntries(params string[] path)
            {
                string xpath = "*";
                if (path.Length != 0)
                {
                    xpath = string.Join("/", path) + "/*";
                }
                foreach (XmlNode node in m_Node.SelectNodes(xpath))
                {
                    yield return new SettingsEntry(m_File, node);
                }
            }

            public string GetString(string attribute)
            {
                // A missing attribute gives an empty string here, while the indexer gives null.
                XmlAttribute attr = m_Node.Attributes[attribute];
                if (attr == null)
                    return string.Empty;
                return attr.Value;
            }
        }

        public ISettingsEntry GetSection(string name)
        {
            // "//" matches the first element with this name anywhere in the document, not only the
            // root's direct children.
            string xpath = "//" + name;
            XmlNode node = m_Xml.SelectSingleNode(xpath);
            if (node == null)
            {
                // A section's XML may have been stored as the value of a plain setting
                // with the section's name; attempt to detect this and move that XML
                // into the section intended.
                try
                {
                    // Parses the value of a plain setting with the same name as XML. An empty or
                    // non-XML value throws and is logged below.
                    XPathDocument doc = new XPathDocument(new StringReader(this[name]));
                    XPathNavigator nav = doc.CreateNavigator();
                    nav.MoveToRoot();
                    nav.MoveToFirstChild(); // going into the first element

                    // Moving to the root and then its first child positions on userSettings, so
                    // the parsed element is appended as a child of the root.
                    XPathNavigator parent = m_Xml.DocumentElement.CreateNavigator();
                    parent.MoveToRoot();
                    parent.MoveToFirstChild();
                    parent.AppendChild(nav);

                    node = m_Xml.SelectSingleNode(xpath);
                    if (node != null)
                    {
                        // Removing the plain setting through the indexer also saves the file.
                        this[name] = null;
                    }
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }

                if (node == null)
                {
                    node = m_Xml.DocumentElement.AppendChild(m_Xml.CreateElement(name));
                }

                // new nodes will have the sections="yes" attribute
                if (m_Xml.DocumentElement.Attributes[kUseSections] == null)
                {
                    // Once this attribute is present, IsCurrentVersion accepts non-setting
                    // children, so a later load does not flatten sections into settings.
                    m_Xml.DocumentElement.Attributes.Append(m_Xml.CreateAttribute(kUseSections)).Value = "yes";
                }
                Save();
            }
            return new SettingsEntry(this, node);
        }
    }
}
