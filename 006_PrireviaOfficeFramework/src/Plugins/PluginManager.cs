using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Prirevia.Office.Framework.Plugins
{
    /// <summary>
    /// Holds the plug-in applications by id: the UI manager's welcome plug-in and, when installed
    /// beside this assembly, the plug-ins of the Office Connection assembly.
    /// </summary>
    public class PluginManager
    {
        /// <summary>
        /// File name of the assembly scanned for plug-ins. It is looked up in the directory of this
        /// assembly, not in the working directory.
        /// </summary>
        private const string kCOCAssembly = "BrinoVo.dll";
        private const string kVendorUrl = "http://www.vendor.example/";

        /// <summary>
        /// Keyed by plug-in Id. A later plug-in with an Id already present replaces the earlier
        /// entry, including the welcome plug-in.
        /// </summary>
        private Dictionary<string, APlugInApplication> m_Plugins = new Dictionary<string, APlugInApplication>();

        /// <summary>
        /// Returns the live dictionary, so changes made by callers show up here directly.
        /// </summary>
        public Dictionary<string, APlugInApplication> Plugins
        {
            get { return m_Plugins; }
        }

        /// <summary>
        /// The plug-in whose pane is showing; null when none is.
        /// </summary>
        public APlugInApplication SelectedApplication { get; set; }

        /// <summary>
        /// The hosts the plug-ins run in.
        /// </summary>
        public static bool Supports(OfficeAppType appType)
        {
            // True when any of the three host flags is set, so a combined value that also carries
            // other flags still passes.
            return 0 != (appType & (OfficeAppType.Excel | OfficeAppType.Word | OfficeAppType.PowerPoint));
        }

        [LogMethod]
        public void Initialize(OfficeAppType appType)
        {
            ILogEntry log = Log.LogEntry(this, MethodBase.GetCurrentMethod(), appType);
            try
            {
                // Unsupported hosts get no plug-ins, and the finally block still closes the log
                // entry.
                if (!Supports(appType))
                    return;

                // UIManager may be absent, and then there is no welcome plug-in.
                APlugInApplication welcome = Service.Instance.UIManager == null ? null : Service.Instance.UIManager.GetPluginManagerUI();
                if (welcome != null)
                {
                    m_Plugins[welcome.Id] = welcome;
                }

                // The plug-ins register themselves in their constructors.
                if (Utilities.IsCOCInstall())
                {
                    // Resolved next to the executing assembly, so the load does not depend on the
                    // process's working directory.
                    string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), kCOCAssembly);
                    // If the file is missing or its types can't be listed, the outer catch logs it
                    // and no plug-in gets onLoad, the welcome one included.
                    foreach (Type type in Assembly.LoadFrom(path).GetTypes())
                    {
                        // Only concrete subclasses can be created, and Activator needs a public
                        // parameterless constructor.
                        if (type.IsClass && !type.IsAbstract && typeof(APlugInApplication).IsAssignableFrom(type))
                        {
                            // A plug-in that fails to construct is logged and skipped, so the rest
                            // still load.
                            try
                            {
                                APlugInApplication plugin = (APlugInApplication)Activator.CreateInstance(type);
                                m_Plugins[plugin.Id] = plugin;
                                log.LogValue("Plugin", plugin.Id);
                            }
                            catch (Exception ex)
                            {
                                log.LogException(ex);
                            }
                        }
                    }
                }

                // Iterates a snapshot because onLoad may register or remove plug-ins, and
                // enumerating the dictionary itself would throw once it changes.
                foreach (APlugInApplication plugin in new List<APlugInApplication>(m_Plugins.Values))
                {
                    plugin.onLoad();
                }
            }
            catch (Exception ex)
            {
                log.LogException(ex);
            }
            finally
            {
                log.Exit();
            }
        }

        /// <summary>
        /// Calls OnUnload on every plug-in, logging and moving past failures, then empties the
        /// registry.
        /// </summary>
        public void Unload()
        {
            foreach (APlugInApplication plugin in m_Plugins.Values)
            {
                try
                {
                    plugin.OnUnload();
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
            }
            // Cleared only after every OnUnload has run, because clearing inside the loop would
            // break its enumeration.
            m_Plugins.Clear();
            // Reset so the selection never points at a plug-in that is no longer held.
            SelectedApplication = null;
        }

        /// <summary>
        /// The help title of the plug-in with this id (or whose namespace carries it); empty when none.
        /// </summary>
        public string GetHelpTitle(string key)
        {
            APlugInApplication plugin = Find(key);
            return (plugin == null) ? string.Empty : (plugin.HelpFileTitle ?? string.Empty);
        }

        /// <summary>
        /// Throws FileNotFoundException when no plug-in matches or the match names no help file.
        /// Otherwise it opens the file with the program associated with it.
        /// </summary>
        public void ShowHelp(string key)
        {
            APlugInApplication plugin = Find(key);
            if (plugin == null || string.IsNullOrEmpty(plugin.HelpFileName))
            {
                throw new FileNotFoundException(Resource.getMessage("ERR_HELP_FILE_NOT_FOUND"));
            }
            Process.Start(plugin.HelpFileName);
        }

        public string GetIBMurl()
        {
            return kVendorUrl;
        }

        /// <summary>
        /// An exact Id match wins. Otherwise the first plug-in in dictionary order whose namespace
        /// contains key as whole dot-separated segments is returned. key must not be null, because
        /// TryGetValue throws on a null key.
        /// </summary>
        private APlugInApplication Find(string key)
        {
            APlugInApplication plugin;
            if (m_Plugins.TryGetValue(key, out plugin))
                return plugin;
            foreach (APlugInApplication p in m_Plugins.Values)
            {
                // The dot padding makes matches whole segments: key "Chart" matches the namespaces
                // "X.Chart.Y" and "Chart" but not "X.Charts".
                if (("." + p.GetType().Namespace + ".").Contains("." + key + "."))
                    return p;
            }
            return null;
        }
    }
}
