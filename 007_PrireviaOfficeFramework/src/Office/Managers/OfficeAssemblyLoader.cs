/*
 * Identifies a running Office application by reading its Name and Version through late binding. It
 * then loads the matching wrapper assemblies from this assembly's directory and wraps the
 * application object in the product's Application type. The constructor does this in order: read
 * the properties, set AppVersion and AppType while mapping them to file-name parts, load both
 * assemblies, then wrap. For example, Name "Microsoft Excel" with Version "16.0" gives Excel and
 * eVersion2016, loads Excel12.dll and Office12.dll and calls
 * Prirevia.Office.Excel.Application.Create. Unsupported names or versions throw
 * ApplicationException before any assembly is loaded.
 */
using System;
using System.Reflection;
using System.IO;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Framework.Office.Managers
{
    internal class OfficeAssemblyLoader
    {
        private const string k12 = "12";
        private const string k14 = "14";
        private const string k15 = "15";
        private const string k16 = "16";

        // Excel application name
        private const string kExcelTitle = "Microsoft Excel";
        // PowerPoint application name
        private const string kPowerPointTitle = "Microsoft PowerPoint";
        // Word application name
        private const string kWordTitle = "Microsoft Word";

        private Assembly AssemblyProduct;
        private Assembly AssemblyOffice;

        public OfficeAppVersion AppVersion { get; private set; }
        public OfficeAppType AppType { get; private set; }
        public object Application { get; private set; }

        public OfficeAssemblyLoader(object app)
        {
            string sName = string.Empty;
            string sVersion = string.Empty;
            string sProductName = string.Empty;

            // Both properties are read and converted to strings under en-US culture, so the text
            // does not depend on the user's regional settings.
            using (USCultureSwitcher cs = new USCultureSwitcher())
            {
                sName = app.GetType().InvokeMember("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, app, null).ToString();
                sVersion = app.GetType().InvokeMember("Version", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, app, null).ToString();
            }

            // These must run before the LoadFrom calls, which put the returned parts into file
            // names; they also set AppVersion and AppType.
            sVersion = GetAssemblyVersionNumber(sVersion);
            sProductName = GetAssemblyProductName(sName);

            var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The file sits next to the executing assembly and is named product plus version part,
            // such as Word12.dll.
            AssemblyProduct = Assembly.LoadFrom(string.Format(@"{0}\{1}{2}.dll", dir, sProductName, sVersion));
            AssemblyOffice = Assembly.LoadFrom(string.Format(@"{0}\Office{1}.dll", dir, sVersion));
            // Uses AssemblyProduct, so this call must follow the loads above.
            Application = this.WrapObject(string.Format(@"Prirevia.Office.{0}.Application", sProductName), app);
        }

        private string GetAssemblyProductName(string appName)
        {
            string sProduct = string.Empty;

            // Exact match on the full application name; any other name throws.
            switch (appName)
            {
                case kExcelTitle:
                    AppType = OfficeAppType.Excel;
                    sProduct = "Excel";
                    break;
                case kPowerPointTitle:
                    AppType = OfficeAppType.PowerPoint;
                    sProduct = "PowerPoint";
                    break;
                case kWordTitle:
                    AppType = OfficeAppType.Word;
                    sProduct = "Word";
                    break;
                default:
                    throw new ApplicationException(Resource.getMessage("ERR_PROD_NOT_SUPPORT"));
            }
            return sProduct;
        }

        private string GetAssemblyVersionNumber(string sVersion)
        {
            // Matched by prefix, so "14.0" maps to eVersion2010; each supported version returns
            // "12", so one set of assemblies serves all four.
            if (sVersion.StartsWith(k12))
            {
                AppVersion = OfficeAppVersion.eVersion2007;
                sVersion = k12;
            }
            else if (sVersion.StartsWith(k14))
            {
                AppVersion = OfficeAppVersion.eVersion2010;
                sVersion = k12;
            }
            else if (sVersion.StartsWith(k15))
            {
                AppVersion = OfficeAppVersion.eVersion2013;
                sVersion = k12;
            }
            else if (sVersion.StartsWith(k16))
            {
                AppVersion = OfficeAppVersion.eVersion2016;
                sVersion = k12;
            }
            else
            {
                throw new ApplicationException(Resource.getMessage("ERR_VERSION_NOT_SUPPORT"));
            }
            return sVersion;
        }

        public object WrapOfficeObject(string sClassName, object oObject)
        {
            // Looks the type up case-sensitively in AssemblyOffice and calls its public
            // constructor taking the object; Assembly.CreateInstance returns null when no such
            // type exists.
            return AssemblyOffice.CreateInstance(sClassName, false,
                      BindingFlags.CreateInstance, null,
                      new object[] { oObject }, null, null);
        }

        public object WrapObject(string sClassName, object oObject)
        {
            // The class must expose a public static Create(object), which is invoked without an
            // instance.
            var type = AssemblyProduct.GetType(sClassName);
            return type.GetMethod("Create", new Type[] { typeof(object) }).Invoke(null, new object[] { oObject });
        }
    }
}
