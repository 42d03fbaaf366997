/*
 * Supplies the product version text; Display returns the constant version number exactly as
 * stored, with nothing appended.
 */
namespace Prirevia.Office.Framework
{
    public static class Version
    {
        private const bool IsBeta = false;
        private const string NUMBER = "2.0";

        /// <summary>
        /// Display the product version
        /// </summary>
        public static string Display()
        {
            return NUMBER;
        }
    }
}
