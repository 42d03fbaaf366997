/*
 * Parses a URL-escaped cookie of name=value pairs joined by '&' and reports whether hidden objects
 * should be shown.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    class CRNParser
    {
        /// <summary>
        /// Example: showHiddenObjects%3Dtrue unescapes to showHiddenObjects=true. A pair without
        /// '=' throws IndexOutOfRangeException, and a repeated name keeps its last value.
        /// </summary>
        public CRNParser(string cookie)
        {
            cookie = System.Uri.UnescapeDataString(cookie);
            string[] nameValues = cookie.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string nameValue in nameValues)
            {
                string[] splitNV = nameValue.Split(new char[] { '=' });
                m_values[splitNV[0]] = splitNV[1];
            }
        }

        private const string kShowHiddenObjects = "showHiddenObjects";

        private Dictionary<string, string> m_values = new Dictionary<string, string>();

        public bool ShowHiddenObjects
        {
            get
            {
                // A case-insensitive match against True; throws KeyNotFoundException when the
                // cookie lacks the name.
                return bool.TrueString.ToLower() == m_values[kShowHiddenObjects].ToLower();
            }
        }
    }
}
