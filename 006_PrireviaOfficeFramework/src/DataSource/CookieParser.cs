/*
 * Builds a Cookie header value by joining each cookie's ToString with "; ", so cookies a=1 and b=2
 * give "a=1; b=2" and an empty collection gives an empty string.
 */
using System.Net;
using System.Text;

namespace Prirevia.Office.Framework.DataSource
{
    public class CookieParser
    {
        public static string GetCookieHeader(CookieCollection cookies)
        {
            StringBuilder sb = new StringBuilder();

            foreach (Cookie c in cookies)
            {
                if (sb.Length > 0)
                {
                    sb.Append("; ");
                }

                sb.Append(c.ToString());
            }

            return sb.ToString();
        }
    }
}
