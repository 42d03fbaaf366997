using System;
using System.Collections.Generic;

using rio = Microsoft.Win32;
using fio = System.IO;
using System.Configuration;
using Prirevia.Office.Framework.Properties;


namespace Prirevia.DALBENOR.Utility.Configuration
{
    /// <summary>
    /// Reads and writes named values in DALBENORSettings.xml, keeping separate bool and string
    /// caches, and reads flags from the registry.
    /// </summary>
    class ConfigHelper
    {
        #region Attributes
        protected static Dictionary<string, bool> m_configBoolCache = new Dictionary<string, bool>();
        protected static Dictionary<string, string> m_configStringCache = new Dictionary<string, string>();
        /// <summary>
        /// Loaded on first read or write and kept for the process's life.
        /// </summary>
        protected static SettingsFile m_SettingsFile = null;
        #endregion

        #region Constants
        /// <summary>
        /// Registry Cache Filename
        /// </summary>
        private const string kXmlDALBENORSettingsXml = "DALBENORSettings.xml";
        /// <summary>
        /// GO!Office Registry Key
        /// </summary>
        private const string kGoOfficeKey = @"SOFTWARE\Prirevia\Go!Office";
        #endregion

        /// <summary>
        /// Sets a bool config value to the specified value and caches it for later 
        /// lookup.
        /// </summary>
        /// <param name="configKey">
        /// Key to the configuration value
        /// </param>
        /// <param name="value">
        /// Value to write
        /// </param>
        /// <param name="update">
        /// Flag to indicate that the cached value is replaced. If not set,
        /// the current value is cached before the new one is written.
        /// </param>
        /// <param name="def">
        /// Default to use
        /// </param>
        public static void ConfigSet(string configKey, bool value, bool update, Boolean def)
        {
            String sValue = value ? "true" : "false";
            // With update set, the cache takes the new value at once, so later cached lookups
            // return it.
            if (update)
            {
                if (m_configBoolCache.ContainsKey(configKey))
                {
                    m_configBoolCache.Remove(configKey);
                }
                m_configBoolCache.Add(configKey, value);
            }
            else if (!m_configBoolCache.ContainsKey(configKey))
            {
                // Without update, the value from before the write is cached, so cached lookups
                // keep returning it while the file holds the new one.
                ConfigBoolCachedLookup(configKey, def);
            }
            // The file is written either way; only what the cache holds differs.
            SetValue(configKey, sValue);
        }

        /// <summary>
        /// Sets a string config value to the specified value and caches it for later 
        /// lookup.
        /// </summary>
        /// <param name="configKey">
        /// Key to the configuration value
        /// </param>
        /// <param name="value">
        /// Value to write
        /// </param>
        /// <param name="update">
        /// Flag to indicate that the cached value is replaced. If not set,
        /// the current value is cached before the new one is written.
        /// </param>
        /// <param name="def">
        /// Default to use
        /// </param>
        public static void ConfigSet(string configKey, string value, bool update, String def)
        {
            if (update)
            {
                if (m_configStringCache.ContainsKey(configKey))
                {
                    m_configStringCache.Remove(configKey);
                }
                m_configStringCache.Add(configKey, value);
            }
            else if (!m_configStringCache.ContainsKey(configKey))
            {
                ConfigCachedLookup(configKey, def);
            }
            // As with the bool overload, only the cache behaviour depends on update; the file
            // always gets the new value.
            SetValue(configKey, value);
        }


        /// <summary>
        /// Retrieves the value associated with the provided key. First checks in the local cache
        /// and upon failing there, checks in the application configuration. If not found in either
        /// area, it returns the value of the provided default.
        /// </summary>
        /// <param name="configKey">
        /// The key to help look up the value
        /// </param>
        /// <param name="def">
        /// Default value
        /// </param>
        /// <returns>
        /// Value of the configured key
        /// </returns>
        public static bool ConfigBoolCachedLookup(string configKey, Boolean def)
        {
            // The first result is kept, including a fallback to def, so a later call with a
            // different default still gets the first value.
            if (!m_configBoolCache.ContainsKey(configKey))
            {
                m_configBoolCache.Add(configKey, ConfigBoolLookup(configKey, def));
            }
            return m_configBoolCache[configKey];
        }

        /// <summary>
        /// Retrieves the value associated with the provided key. First checks in the local cache
        /// and upon failing there, checks in the application configuration. If not found in either
        /// area, it returns the value of the provided default.
        /// </summary>
        /// <param name="configKey">
        /// The key to help look up the value
        /// </param>
        /// <param name="def">
        /// Default value
        /// </param>
        /// <returns>
        /// Value of the configured key
        /// </returns>
        public static String ConfigCachedLookup(string configKey, String def)
        {
            // Caches the first result, default included; the file is not read again for this key.
            if (!m_configStringCache.ContainsKey(configKey))
            {
                m_configStringCache.Add(configKey, ConfigLookup(configKey, def));
            }
            return m_configStringCache[configKey];
        }

        /// <summary>
        /// Retrieves the value associated with the provided key. Checks in the application configuration. If not found in 
        /// the configuration, it returns the value of the provided default.
        /// </summary>
        /// <param name="configKey">
        /// The key to help look up the value
        /// </param>
        /// <param name="def">
        /// Default value
        /// </param>
        /// <returns>
        /// Value of the configured key
        /// </returns>
        public static bool ConfigBoolLookup(string configKey, Boolean def)
        {
            String sTemp = GetValue(configKey);
            if (!string.IsNullOrEmpty(sTemp))
            {
                // Only "true" in any case is true; any other non-empty text such as "1" or "yes"
                // is false, and def is used only for a missing or empty value.
                if (sTemp.ToLower().Equals("true"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return def;
            }
        }

        /// <summary>
        /// Retrieves the value associated with the provided key. Checks in the application configuration. If not found in 
        /// the configuration, it returns the value of the provided default.
        /// </summary>
        /// <param name="configKey">
        /// The key to help look up the value
        /// </param>
        /// <param name="def">
        /// Default value
        /// </param>
        /// <returns>
        /// Value of the configured key
        /// </returns>
        public static string ConfigLookup(string configKey, string def)
        {
            string sTemp = GetValue(configKey);
            // An empty string in the file counts as missing and gives def.
            if (!string.IsNullOrEmpty(sTemp)) return sTemp;
            return def;
        }

        /// <summary>
        /// Retrieves the value associated with the provided key from the DALBENORSettings.xml file.
        /// </summary>
        /// <param name="configKey">
        /// Key
        /// </param>
        /// <returns>
        /// Value
        /// </returns>
        private static String GetValue(string configKey)
        {
            if (m_SettingsFile == null)
            {
                m_SettingsFile = Settings.Default.GetSettingsFile(kXmlDALBENORSettingsXml);
            }
            // The key is passed straight to the settings file indexer; behaviour for an absent key
            // depends on that class.
            return m_SettingsFile[configKey];
        }

        /// <summary>
        /// Sets the provided value in the DALBENORSettings.xml
        /// </summary>
        /// <param name="configKey"></param>
        /// <param name="value"></param>
        private static void SetValue(string configKey, string value)
        {
            if (m_SettingsFile == null)
            {
                m_SettingsFile = Settings.Default.GetSettingsFile(kXmlDALBENORSettingsXml);
            }
            m_SettingsFile[configKey] = value;
        }


        /// <summary>
        /// Retrieves a value from the GO!Office registry key.
        /// </summary>
        /// <param name="registryKey">
        /// The key to then value
        /// </param>
        /// <returns>
        /// The value associated with the specified registry
        /// </returns>
        public static object RegistryLookup(string registryKey)
        {
            // Opened under HKEY_LOCAL_MACHINE, read-only, and closed in finally on every path.
            rio::RegistryKey key = null;
            try
            {
                key = rio::Registry.LocalMachine.OpenSubKey(kGoOfficeKey);
                if (key != null)
                {
                    // A value equal to 1 gives true; a missing value reads as 0, and text that
                    // isn't a number is caught, both giving false.
                    return int.Parse(key.GetValue(registryKey, 0).ToString()) == 1;
                }
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }
    }
}
