using System;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Ribbon control ids are segments joined by "QQ", e.g. "COApplications" and "COI" give
    /// "COApplicationsQQCOI"; the last segment names the plug-in that handles the control.
    /// </summary>
    public static class RibbonStrings
    {
        public const string SEPARATOR = "QQ";
        private static readonly string[] SEPARATORS = new string[] { SEPARATOR };

        public static string BuildID(params string[] segments)
        {
            return string.Join(SEPARATOR, segments);
        }

        public static string[] GetSegments(string id)
        {
            return (id ?? string.Empty).Split(SEPARATORS, StringSplitOptions.None);
        }
    }
}
