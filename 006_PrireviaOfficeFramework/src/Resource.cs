using System;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Prirevia.Office.Framework.Properties;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Implements language-sensitive search for resources
    /// Warning note: From M$ doc. A memory leack issue exists in WindowsXP and Windows Server 2003; the
    /// issue exists only in 64-bit versions.
    ///
    /// For information about memory leaks and the ResourceManager object, go to
    /// http://support.microsoft.com/default.aspx?scid=kb;en-us;828759fdsaf.
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// Captured once when the class loads; later culture changes on the thread do not affect
        /// getMessage without a culture.
        /// </summary>
        protected static CultureInfo m_CurrentCultureInfo = Thread.CurrentThread.CurrentCulture;
        protected static ResourceManager m_MessageResource;
        private static PrivateFontCollection m_Fonts;

        public const string helvetica_neue_medium = "helvetica_neue_medium";

        /// <summary>
        /// Message ids passed to getMessage.
        /// </summary>
        public static class SID
        {
            public const string ERR_ENABLE_VBA_PROJECT = "ERR_ENABLE_VBA_PROJECT";
        }

        private static readonly string m_ResourcesDirectory = @"\Resources";
        private static readonly string m_ResourcesBaseName = "coimsgs";
        private static readonly string m_ResourcesAssemblyBaseName = "Prirevia.Office.Framework.Resources.msgs.coimsgs";

        /// <summary>
        /// constructor
        /// </summary>
        static Resource()
        {
            Assembly assem = Assembly.GetExecutingAssembly();
            try
            {
                string assemLocation = Path.GetDirectoryName(assem.Location) + m_ResourcesDirectory;
                string resourcesLocation = assemLocation + "\\" + m_ResourcesBaseName + ".resources";
                // A .resources file next to the assembly, in a Resources subfolder, takes
                // precedence over the embedded messages.
                if (Directory.Exists(assemLocation) && File.Exists(resourcesLocation))
                {
                    m_MessageResource = ResourceManager.CreateFileBasedResourceManager(m_ResourcesBaseName,
                        assemLocation,
                        null);
                }
                else
                {
                    m_MessageResource = new ResourceManager(m_ResourcesAssemblyBaseName, assem);
                }

                PrivateFontCollection fonts = new PrivateFontCollection();
                // The font collection is kept for the lifetime of the class so the loaded font
                // stays usable.
                LoadFontFamily(Properties.Resources.helvetica_neue_medium, out fonts);
                m_Fonts = fonts;
            }
            catch
            {
                // Any failure, including in font loading, falls back to the embedded messages.
                m_MessageResource = new ResourceManager(m_ResourcesAssemblyBaseName, assem);
            }

        }

        private Resource()
        {
        }

        /// <summary>
        /// getMessage
        /// </summary>
        public static string getMessage(string msgid, params object[] parms)
        {
            return getMessage(m_CurrentCultureInfo, msgid, parms);
        }

        /// <summary>
        /// getMessage
        /// </summary>
        public static string getMessage(CultureInfo culture,
            string msgid,
            params object[] parms)
        {
            // An unknown id, a failed lookup or bad format placeholders all return the id itself.
            string msg = msgid;

            if (m_MessageResource == null)
            {
                return msgid;
            }

            try
            {
                string ret = m_MessageResource.GetString(msgid, culture);
                if (ret != null)
                {
                    msg = String.Format(ret, parms);
                }
            }
            catch
            {
            }
            return msg;
        }

        public static Font GetFont(string font, float size, FontStyle style)
        {
            // The font and style arguments ignore the name passed in; every font is Helvetica Neue
            // Medium.
            // A style the embedded face lacks would throw; the named font is used then, as before.
            if (m_Fonts != null && m_Fonts.Families.Length > 0 && m_Fonts.Families[0].IsStyleAvailable(style))
            {
                return new Font(m_Fonts.Families[0], size, style);
            }
            return new Font(Resource.helvetica_neue_medium, size, style);
        }

        public static void LoadFontFamily(byte[] buffer, out PrivateFontCollection fontCollection)
        {
            // Pinned so the address stays valid while AddMemoryFont copies the bytes.
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                IntPtr ptrFont = Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0);
                fontCollection = new PrivateFontCollection();
                fontCollection.AddMemoryFont(ptrFont, buffer.Length);
            }
            finally
            {
                handle.Free();
            }
        }

    }
}
