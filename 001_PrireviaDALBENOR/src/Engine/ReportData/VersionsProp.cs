using System;
using System.Globalization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// The report version shown in the property grid and the wizard: run now, the latest saved
    /// output or a named saved output (the server names outputs by their date and time).
    /// </summary>
    public class VersionsProp
    {
        private Report m_Report;

        public VersionsProp(Report report)
        {
            m_Report = report;
        }

        public override string ToString()
        {
            return m_Report.CurrentVersion;
        }

        /// <summary>
        /// A saved output's name is its time stamp; it is shown as a local date and time. A name
        /// that is not a time stamp is shown as it is.
        /// </summary>
        public static string DisplayName(string version)
        {
            DateTime time;
            if (DateTime.TryParse(version, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out time))
            {
                return time.ToLocalTime().ToString(CultureInfo.CurrentCulture);
            }
            return version;
        }

        /// <summary>
        /// Sets the report's CurrentVersion text from its version type and name.
        /// </summary>
        public static void UpdateCurrentVersion(Report report)
        {
            switch (report.VersionType)
            {
                case ReportVersionType.Latest:
                    report.CurrentVersion = Resource.getMessage("MSG_PRP_LBL_LATEST");
                    break;
                case ReportVersionType.NamedVersion:
                    report.CurrentVersion = DisplayName(report.VersionName);
                    break;
                default:
                    report.CurrentVersion = Resource.getMessage("PROP_VERSION_RUN");
                    break;
            }
        }
    }
}
