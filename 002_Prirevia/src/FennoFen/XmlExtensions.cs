/*
 * Adds an xmlns attribute to the root element by inserting it at the first space or '>', so
 * "<customUI>" becomes "<customUI xmlns=...>". Strings with neither character, or that start with
 * one, are returned unchanged.
 */
namespace FennoFen
{
    public static class XmlExtensions
    {
        private static char[] CharSet = new char[] { ' ', '>' };

        public static string InsertNamespace(this string xml, string ns)
        {
            int pos = xml.IndexOfAny(CharSet);
            if (0 >= pos)
            {
                return xml;
            }
            return xml.Insert(xml.IndexOfAny(CharSet), string.Format(" xmlns=\"{0}\"", ns));
        }
    }
}
