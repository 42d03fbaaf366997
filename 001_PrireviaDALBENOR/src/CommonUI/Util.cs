/*
 * Static helpers for Windows Forms screens and URLs. FixTreeviewTooltips rewrites a tree view's
 * window style through User32. SetWaitCursor swaps the current cursor. SetAccessibleInfo and
 * SetTextInfo build accessible names from a context control. XSSEncodeURL splits a URL's query
 * string into parameters, passes each value through XSSEncode, and XSSEncode turns chosen
 * characters into underscore-hex escapes through GetEncodeString.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Prirevia.DALBENOR.CommonUI
{
    [ComVisible(true)]
    public static class Util
    {
        [DllImport("User32", CharSet = CharSet.Auto)]
        private static extern int GetWindowLong(System.IntPtr hWnd, int Index);

        [DllImport("User32", CharSet = CharSet.Auto)]
        private static extern int SetWindowLong(System.IntPtr hWnd, int Index, int Value);

        const int TVS_NOTOOLTIPS = 0x0080;
        const int GWL_STYLE = -16;

        public static void FixTreeviewTooltips(TreeView tree)
        {
            int v = GetWindowLong(tree.Handle, GWL_STYLE);
            // Writes the style twice, first with the no-tooltips bit set and then with it cleared,
            // so the bit ends cleared whatever its starting value.
            SetWindowLong(tree.Handle, GWL_STYLE, v | TVS_NOTOOLTIPS);
            SetWindowLong(tree.Handle, GWL_STYLE, v & ~TVS_NOTOOLTIPS);
        }

        public static Cursor SetWaitCursor(Cursor NewCursor)
        {
            // Returns the cursor that was current, so the caller can hand it back here later to
            // restore it.
            Cursor previousCursor = Cursor.Current;
            Cursor.Current = NewCursor;
            return previousCursor;
        }

        public static void SetAccessibleInfo(Control control, string controlDescription, Control contextControl)
        {
            // The prefix is empty without a context control; otherwise it is AccessibleName, or
            // Text when AccessibleName is null.
            string contextDesc = (contextControl == null) ? "" : contextControl.AccessibleName == null ? contextControl.Text : contextControl.AccessibleName;
            // A space is added only after a non-empty prefix, so context "Name" with description
            // "Field" gives "Name Field", and no context gives "Field".
            if (contextDesc != string.Empty) contextDesc += " ";
            control.AccessibleName = contextDesc + controlDescription;
        }
        public static void SetTextInfo(Control control, string controlDescription, Control contextControl)
        {
            control.Text = controlDescription;
            SetAccessibleInfo(control, controlDescription, contextControl);
        }

        /// <summary>
        /// Sanitize URL to prevent XSS
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string XSSEncodeURL(string url)
        {
            // Only a URL with exactly one '?' is rewritten; with none or with several '?', the
            // split yields other than two parts and the URL is returned unchanged.
            String[] urlParts = url.Split(new char[] { '?' });
            bool firstParam = true;
            // url has parameter
            if (urlParts.Length == 2)
            {
                String[] parameters = urlParts[1].Split(new char[] { '&' });
                StringBuilder encodedUrl = new StringBuilder(urlParts[0] + "?");
                foreach (string para in parameters)
                {
                    // Splitting at the first '=' only keeps a value that contains '=' whole, and a
                    // parameter without '=' is copied as it stands.
                    String[] paraParts = para.Split(new char[] { '=' }, 2);
                    // no value
                    if (paraParts.Length == 2)
                    {
                        encodedUrl.Append((firstParam ? "" : "&") + paraParts[0] + "=" + XSSEncode(paraParts[1]));
                    }
                    else
                    {
                        encodedUrl.Append((firstParam ? "" : "&") + para);
                    }
                    firstParam = false;
                }
                return encodedUrl.ToString();
            }
            return url;
        }
        public static string XSSEncode(string paramValue)
        {
            const string XSS_ENCODE_CHARS = "<>'";
            const string XSS_ENCODE_START_STR = "XSSSTART";
            const string XSS_ENCODE_END_STR = "XSSEND";
            StringBuilder encodedVal = new StringBuilder();
            encodedVal.Append(XSS_ENCODE_START_STR);        // start pattern
            // encoding the '*'
            paramValue = paramValue.Replace("_", "_5f").Replace("*", "_2a").Replace("%", "*");

            foreach (char ch in paramValue)
            {
                if (XSS_ENCODE_CHARS.IndexOf(ch) >= 0)
                {
                    encodedVal.Append(GetEncodeString(ch));
                }
                else
                {
                    encodedVal.Append(ch);
                }
            }        
            encodedVal.Append(XSS_ENCODE_END_STR);          // end patternd
            return encodedVal.ToString();
        }
        private static string GetEncodeString(char ch)
        {
            const string XSS_HEX_CHARS = "0123456789abcdef";

            // The quotient and remainder by 16 give two hex digits, e.g. '<' (60) gives 3 and 12,
            // so "_3c"; the three characters passed in are all below 256, so both indexes stay
            // inside the 16-digit table.
            int index0 = ch / 16;
            int index1 = ch - index0 * 16;
            return "_" + XSS_HEX_CHARS[index0] + XSS_HEX_CHARS[index1];
        }

    }
}
