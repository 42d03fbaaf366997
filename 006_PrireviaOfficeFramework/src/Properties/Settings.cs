using System;
using System.Collections.Generic;
using System.IO;

namespace Prirevia.Office.Framework.Properties
{
    public class Settings
    {
        /// <summary>
        /// Built when the class is first used, which reads the settings folder and may change
        /// Log.TraceLevel.
        /// </summary>
        private static Settings defaultInstance = new Settings();
        private string m_StartUpPlugin;
        private string m_MruServer;
        private string m_MruPackage;
        private bool m_bShowWelcome;
        private readonly string SLASH;
        private int m_LogLevel;
        public const string kXmlStartupPlugin = "StartUpPlugin";
        public const string kXmlShowWelcome = "ShowWelcome";
        public const string kXmlLogLevel = "LogLevel";
        public const string kXmlFrameworkSettingsXml = "FrameworkSettings.xml";
        public const string kXmlConfigXml = "Config.xml";
        public const string kXmlLoggingXml = "Logging.xml";
        private readonly SettingsFile m_FrameworkSettingsFile;
        private readonly SettingsFile m_ConfigFile;
        private Dictionary<string, SettingsFile> m_SettingsMap;

        public string GetSettingsPath()
        {
            string pathLocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string pathOurFolder = string.Format(@"{0}Prirevia{0}Office Connection{0}", SLASH);
            // Ends with a separator so a file name can be appended directly.
            return pathLocalAppData + pathOurFolder;                                    
        }

        public Settings()
        {
            m_StartUpPlugin = string.Empty;
            m_MruServer = string.Empty;
            m_MruPackage = string.Empty;
            m_bShowWelcome = true;
            SLASH = Path.DirectorySeparatorChar.ToString();
            this.m_SettingsMap = new Dictionary<string, SettingsFile>();
            try
            {
                // Files whose names contain a space or hyphen are not preloaded, though
                // GetSettingsFile can still load them by name later.
                char[] reject = new char[] { ' ', '-' };
                DirectoryInfo settingsfolder = Directory.CreateDirectory(this.GetSettingsPath());
                try
                {
                    foreach (FileInfo fi in settingsfolder.GetFiles("*.xml"))
                    {
                        if (0 <= fi.Name.IndexOfAny(reject))
                            continue;
                        this.m_SettingsMap[fi.Name] = new SettingsFile(fi.FullName);
                    }
                }
                catch (Exception e)
                {
                    // Only the preload is lost; GetSettingsFile below loads the files by name.
                    Log.LogException(e);
                }
                // Files missing from the folder are created as new SettingsFile objects under the
                // same path.
                this.m_ConfigFile = this.GetSettingsFile(kXmlConfigXml);
                this.m_FrameworkSettingsFile = this.GetSettingsFile( kXmlFrameworkSettingsXml);
                m_StartUpPlugin = m_FrameworkSettingsFile[kXmlStartupPlugin];
                bool preference;
                bool success = bool.TryParse(m_FrameworkSettingsFile[kXmlShowWelcome], out preference);
                // A missing or unparsable value counts as true, so the welcome screen shows by
                // default.
                m_bShowWelcome = !success || preference;
                // An unparsable value leaves 0, which selects the first entry of
                // SupportedTraceLevels.
                int.TryParse(m_FrameworkSettingsFile[kXmlLogLevel], out m_LogLevel);
                // An index outside SupportedTraceLevels throws and is only logged. Values read
                // before that point are kept.
                Log.TraceLevel = Log.SupportedTraceLevels[m_LogLevel];
            }
            catch (Exception e)
            {
                // If loading fails before the framework file is assigned, it stays null and Save
                // does nothing.
                Log.LogException(e);
            }
        }

        /// <summary>
        /// Only copies the values into the settings file object; this method writes nothing to disk
        /// itself.
        /// </summary>
        public void Save()
        {
            if (m_FrameworkSettingsFile != null)
            {
                m_FrameworkSettingsFile[kXmlStartupPlugin] = m_StartUpPlugin;
                m_FrameworkSettingsFile[kXmlShowWelcome] = m_bShowWelcome.ToString();
                m_FrameworkSettingsFile[kXmlLogLevel] = m_LogLevel.ToString();
            }
        }

        public SettingsFile GetSettingsFile(string fileName)
        {
            return GetSettingsFile(fileName, false);
        }

        public SettingsFile GetSettingsFile(string filename, bool forceReload)
        {
            SettingsFile file;
            // The non-short-circuit | still performs the lookup when forceReload is true. The
            // reloaded file replaces the cached one.
            if (!this.m_SettingsMap.TryGetValue(filename, out file) | forceReload)
            {
                file = new SettingsFile(GetSettingsPath() + filename);
                this.m_SettingsMap[filename] = file;
            }
            // Applied on every lookup, so a change to ReadOnly reaches cached files the next time
            // they are fetched.
            file.ReadOnly = this.ReadOnly;
            return file;
        }

        public bool ReadOnly { get; set; }

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string StartUpPlugin
        {
            get
            {
                return m_StartUpPlugin;
            }
            set
            {
                m_StartUpPlugin = value;
            }
        }

        public bool ShowWelcome
        {
            get
            {
                return m_bShowWelcome;
            }
            set
            {
                m_bShowWelcome = value;
            }
        }

        public int LogLevel
        {
            get
            {
                return m_LogLevel;
            }
            set
            {
                m_LogLevel = value;
            }
        }
    } 
}
