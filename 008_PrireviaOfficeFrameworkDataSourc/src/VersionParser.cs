/*
 * Compares dotted version strings and builds one from a version XML element. IsVersionGreaterEqual
 * splits both strings into integers with SplitToInt and compares them part by part;
 * ParseVersionNumber produces the dotted form those comparisons take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public static class VersionParser
    {
        static char[] sep = new char[] { '.' };

        public static bool IsVersionGreaterEqual(string sTestVersion, string sCurrentVersion)
        {
            // Current is cut or zero-padded to test's length: test "10.2" against current "10.1.5"
            // compares [10,2] with [10,1] and returns false, while "10.2" against "10.2.9" returns
            // true.
            var pTestVersion = SplitToInt(sTestVersion, -1);
            var pCurrentVersion = SplitToInt(sCurrentVersion, pTestVersion.Length);
            for (int i = 0; i < pTestVersion.Length; i++)
            {
                if (pCurrentVersion[i] != pTestVersion[i])
                {
                    return pCurrentVersion[i] > pTestVersion[i];
                }
            }
            return true;
        }

        private static int[] SplitToInt(string s, int n)
        {
            var arr = s.Split(sep);
            // Parts that do not parse become 0 because TryParse writes 0 on failure; a null string
            // throws on Split.
            var arrOut = new int[n >= 0 ? n : arr.Length];
            for (int i = 0; i < Math.Min(arrOut.Length, arr.Length); i++)
            {
                int.TryParse(arr[i], out arrOut[i]);
            }
            return arrOut;
        }

        public static string ParseVersionNumber(string sXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(sXml);
            var arr = new List<string>(3);
            // productMajor and productMinor must exist on the first version element, or .Value on
            // null throws; releaseMinor is optional, so attributes 10, 2 and 1 give "10.2.1".
            arr.Add(doc.SelectSingleNode(@"//version/@productMajor").Value);
            arr.Add(doc.SelectSingleNode(@"//version/@productMinor").Value);
            var n = doc.SelectSingleNode(@"//version/@releaseMinor");
            if (n != null)
            {
                arr.Add(n.Value);
            }
            return String.Join(@".", arr.ToArray());
        }
    }
}
