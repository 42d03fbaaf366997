/*
 * Parses a session value of name:value pairs joined by '|', unescaping each value, and exposes the
 * root and my-folder entries through properties.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class SessionParser
    {
        public SessionParser(string value)
        {
            string[] nameValues = value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string nameValue in nameValues)
            {
                string[] splitNV = nameValue.Split(new char[] { ':' });
                // Only the text between the first and second ':' is kept. A pair without ':'
                // throws IndexOutOfRangeException, and a repeated name keeps its last value.
                m_values[splitNV[0]] = Unescape(splitNV[1]);
            }
        }

        private static string Unescape(string p)
        {
            // Values use '*' in place of '%', so *20 becomes %20 and then a space.
            p = p.Replace("*", "%");
            return System.Uri.UnescapeDataString(p);
        }


        private const string kRootName = "e_proot";
        private const string kRootId = "prootid";
        private const string kMyFolderPath = "e_mrootpath";
        private const string kMyFolderName = "e_mroot";

        private Dictionary<string, string> m_values = new Dictionary<string, string>();

        public string RootID
        {
            get
            {
                // Wraps the id as storeID("id"); this and each other property throws
                // KeyNotFoundException when its name was absent from the value.
                return string.Format("storeID(\"{0}\")", m_values[kRootId]);
            }
        }
        public string RootName { get { return m_values[kRootName]; } }

        public string MyFolderPath { get { return m_values[kMyFolderPath]; } }

        public string MyFolderName { get { return m_values[kMyFolderName]; } }
    }
}
