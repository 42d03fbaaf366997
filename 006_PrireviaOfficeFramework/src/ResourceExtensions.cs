/*
 * Reads an embedded manifest resource as text from an assembly, and the Type overload forwards to
 * the assembly that defines the type. A read failure is rethrown as a plain Exception with a
 * localized message.
 */
using System;
using System.Reflection;
using System.IO;

namespace Prirevia.Office.Framework
{
    public static class ResourceExtensions
    {
        public static string GetFromResources(
            this Type type,
            string resourceName)
        {
            return type
                .Assembly
                .GetFromResources(resourceName);
        }

        public static string GetFromResources(
            this Assembly assem,
            string resourceName)
        {
            using (Stream resStream = assem.GetManifestResourceStream(resourceName))
            {
                try
                {
                    using (StreamReader resFileReader = new StreamReader(resStream))
                    {
                        return resFileReader.ReadToEnd();
                    }
                }
                catch (Exception e)
                {
                    // The message id is formatted with the resource name, and the original
                    // exception text follows on a new line, so the failure details are kept.
                    throw new Exception(
                        Resource.getMessage(
                        "ERR_DOC_RETRIEVE_RESOURCES", resourceName)
                        + "\r\n" + e.ToString());
                }
            }
        }
    }

}
