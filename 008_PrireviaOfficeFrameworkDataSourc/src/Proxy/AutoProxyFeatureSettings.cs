/*
 * Reads, once in the constructor, two registry values that decide whether PAC-based proxy lookup
 * is used. One is the per-user AutoConfigURL from the Windows Internet Settings key. The other is
 * the PacParser value from a local-machine key. UseFeature is true only when both are non-empty
 * strings.
 */
namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
  internal class AutoProxyFeatureSettings {
    private static readonly string kRegINETSETTINGS = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";
    private static readonly string kRegCAFE = "Software\\Prirevia\\CAFE";
    private static readonly string kRegPACPARSER = "PacParser";
    private static readonly string kRegAUTOCONFIGURL = "AutoConfigURL";

    private string m_AutoConfigureURL = string.Empty;
    private string m_PACTesterPath = string.Empty;


    /// <summary>
    /// AutoConfigure URL
    /// </summary>
    public string AutoConfigureURL {
      get {
        return this.m_AutoConfigureURL;
      }
    }

    public string PACTesterPath {
      get {
        return this.m_PACTesterPath;
      }
    }

    public bool UseFeature {
      get {
        return !string.IsNullOrEmpty(this.m_AutoConfigureURL) & !string.IsNullOrEmpty(this.m_PACTesterPath);
      }
    }

    public AutoProxyFeatureSettings() {
      this.m_AutoConfigureURL = GetAutoConfigURL();
      this.m_PACTesterPath = GetPACTesterPath();
    }

    /// <summary>
    /// Returns class auto configure URL.
    /// </summary>
    internal string GetAutoConfigURL() {
      Microsoft.Win32.RegistryKey localUser = null;
      Microsoft.Win32.RegistryKey rk = null;
      try {
        localUser = Microsoft.Win32.Registry.CurrentUser;
        rk = localUser.OpenSubKey(kRegINETSETTINGS);

        // A missing key returns null, which UseFeature treats like an empty value.
        if (rk == null)
          return null;

        // The "as string" cast gives null when the value is absent or stored as a non-string type.
        return rk.GetValue(kRegAUTOCONFIGURL) as string;
      } finally {
        if (rk != null)
          rk.Close();

        // The finally block runs on the early null return as well, so the subkey and the hive
        // handle are closed in every case.
        localUser.Close();
      }
    }

    internal string GetPACTesterPath() {
      Microsoft.Win32.RegistryKey localMachine = null;
      Microsoft.Win32.RegistryKey rk = null;
      try {
        localMachine = Microsoft.Win32.Registry.LocalMachine;
        rk = localMachine.OpenSubKey(kRegCAFE);

        if (rk == null)
          return null;

        return rk.GetValue(kRegPACPARSER) as string;
      } finally {
        if (rk != null)
          rk.Close();

        localMachine.Close();
      }
    }
  }
}
