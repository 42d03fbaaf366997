/*
 * Wraps a persistent settings file: it reads named values from it, turns tracing off when the log
 * setting is 0, and writes one /name=value command-line option back into it.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Properties;

namespace PrireviaSessionMonitor
{
    class MonitorSettings
    {
        const string SETTINGS_FILE = "PrireviaSessionManager.xml";
        const string szOption = @"^/(?<name>\w+)=(?<value>\S+)$";

        SettingsFile m_File;

        //============
        //Constructor
        //============
        public MonitorSettings()
        {
            m_File = Settings.Default.GetSettingsFile(SETTINGS_FILE);
            // Only a value that parses as the integer 0 turns tracing off; a missing or other
            // value leaves the trace level as it is.
            if (int.TryParse(this["log"], out int logging) && 0 == logging)
            {
                Log.TraceLevel = SourceLevels.Off;
            };
        }

        //============
        //Get a persistent setting.
        //============
        public string this[string name]
        {
            get { return m_File[name]; }
        }
        
        //============
        //Usage: /PARAMETER=VALUE
        //============
        public void Apply(string option)
        {
            Regex regex = new Regex(szOption, RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace);
            Match match = regex.Match(option);
            // The whole argument must match, e.g. /log=0 stores value 0 under name log; anything
            // else is silently ignored.
            if (match.Success)
            {
                m_File[match.Groups["name"].Captures[0].Value] = match.Groups["value"].Captures[0].Value;
            }
        }
    }
}
