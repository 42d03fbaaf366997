/*
 * Stores per-server sign-on state as XML in a memory-mapped cache and reads it back as an
 * ICredentialCollection. That state is credentials, cookies and a CAFContext header value, kept
 * under one datasource element per upper-cased server URL. When EnableSSO is on and the URL is not
 * excluded, the per-user shared cache is used so other processes of the same user see the data.
 * Otherwise a cache keyed by the process id is used. Edits go through OpenXml in a using block,
 * while reads take a snapshot parsed under the mutex through the Xml property.
 */
using System;
using System.Net;
using System.Security.Principal;
using System.Xml;
using Prirevia.Office.Framework.Xml;
using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Properties;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Text;


namespace Prirevia.Office.Framework.Communications
{
  public class SharedCredentialManager : IDisposable
  {
    // changes to the cookies collected by the SSO filter to store inside the Framework config
    protected MemoryMappedFile m_SharedMMF;
    protected MemoryMappedFile m_LocalMMF;

    protected const string kC8_SSO_cookie = "cea-ssa";
    protected const string kDatasource = "datasource";
    
    protected const string kUrl = "url";
    protected const string kbiBusHeader = "biBusHeader";
    protected const string kCAFContext = "CAFContext";
    protected const string kName = "name";
    protected const string kCredential = "credential";
    protected const string kUserName = "username";
    protected const string kPassword = "password";
    protected const string kDomain = "domain";
    protected const string kAuthType = "authtype";
    protected const string kCam_Passport = "cam_passport";
    protected const string kPath = "path";
    protected const string kCookie = "cookie";
    protected const string kBasic = "Basic";
    protected const string kDigest = "Digest";
    protected const string kNTLM = "NTLM";
    protected const string kKerberos = "Kerberos";
    protected const string kNegotiate = "Negotiate";

    private const string kLocalSSOCachePrefix = "LocalSSOCache";
    private const string strDSPath = "//datasource[@url=\"{0}\"]";		//already upper-cased
    /// <summary>
    /// Matches datasource elements with a url attribute and at least one child; GetActive reports
    /// these as active hosts.
    /// </summary>
    private const string strDSActive = "//datasource[@url and (0 < count(*))]";
    private const string strBIBusPath = "biBusHeader[@name='CAFContext']";
    private const string FSR_Password_XPath = @"/datasources/sharedresources/application[@type='FSR']/worksheetpassword";
    /// <summary>
    /// Ordinary cookies match on name, path and domain together, so the same name under another
    /// path is stored as a separate element.
    /// </summary>
    private const string strPathFormat = "cookie[@name='{0}' and @path='{1}' and @domain='{2}']";
    private const string strPathFormatCam = "cookie[@name='{0}']";

    public bool EnableSSO { get; set; }

    public SharedCredentialManager() : this(Process.GetCurrentProcess().Id) {}

    HashSet<string> m_SSOServersExcluded = new HashSet<string>();
    DPAPI m_securityManager = new DPAPI();

    public SharedCredentialManager(int processId)
    {
      m_SharedMMF = new MemoryMappedFile();
      // The prefix plus process id gives this process its own mapping, though both caches still
      // share the user's single mutex.
      m_LocalMMF = new MemoryMappedFile(kLocalSSOCachePrefix + processId);
    }

    public bool IsShared(string url)
    {
      // Exclusions are stored upper-cased, so the check ignores case; with EnableSSO off, every
      // URL uses the private cache.
      return EnableSSO && !m_SSOServersExcluded.Contains(url.ToUpperInvariant());
    }

    private MemoryMappedFile GetCache(string url)
    {
      return IsShared(url) ? m_SharedMMF : m_LocalMMF;
    }

    //If we're not getting SSO cookie to cross a domain to the SSO server we should disable the SSO feature, and just post username/passwords around.
    internal void DisableSSOState(string url)
    {
      m_SSOServersExcluded.Add(url.ToUpperInvariant());
    }
    
    private string GetCache(MemoryMappedFile mmf)
    {
      // Returns the raw XML, or null after logging when reading fails.
      try
      {
        mmf.Lock();
        return mmf.Read();
      }
      catch(Exception e)
      {
        Log.LogException(e);
        return null;
      }
      finally
      {
        mmf.Unlock();
      }
    }

    public HostSet GetActive()
    {
      HostSet ret = new HostSet();

      foreach (MemoryMappedFile mmf in new MemoryMappedFile[] { m_SharedMMF, m_LocalMMF })
      {
        string xmlBody;
        try
        {
          mmf.Lock();
          xmlBody = mmf.Read();
        }
        catch
        {
          xmlBody = null;
        }
        finally
        {
          mmf.Unlock();
        }
        
        if (null != xmlBody)
        {
          XmlDocument xmlDoc = new XmlDocument();
          xmlDoc.LoadXml(xmlBody);

          foreach (XmlNode ds in xmlDoc.DocumentElement.SelectNodes(strDSActive))
          {
            ret.Add(ds.Attributes[kUrl].Value);
          }
        }
      }
      return ret;
    }

    public XmlDocument LoadXml(string gateway_url)
    {
      // The returned document is a parsed copy, so edits to it are not written back.
      return GetCache(gateway_url).Xml;
    }

    protected virtual XmlElement GetDataSourceNode(XmlDocument xmlDoc, string url, bool create)
    {
      XmlElement ret = xmlDoc.SelectSingleNode(string.Format(strDSPath, XmlUtilities.MakeXMLSafe(url.ToUpperInvariant())))
          as XmlElement;
      // With create set, an empty datasource element is appended to the root, so the result is not
      // null.
      if (create && null == ret)
      {
        ret = xmlDoc.CreateElement(kDatasource);
        ret.SetAttribute(kUrl, (url.ToUpperInvariant()));
        xmlDoc.DocumentElement.AppendChild(ret);
      }
      return ret;
    }

    public virtual void Dispose()
    {
      if (null != m_SharedMMF)
      {
        // Both caches are released and nulled, so a second Dispose does nothing; CleanUp's count
        // is ignored.
        m_SharedMMF.CleanUp();
        m_SharedMMF = null;
      }
      if (null != m_LocalMMF)
      {
        m_LocalMMF.CleanUp();
        m_LocalMMF = null;
      }
    }

    public void DeleteSSOInfo(string url)
    {
      using (LockedXmlDocument xmlDoc = GetCache(url).OpenXml())
      {
        // Removes the whole datasource element with every credential, cookie and header under it;
        // an unknown URL changes nothing.
        XmlElement dsNode = GetDataSourceNode(xmlDoc, url, false);
        if (null != dsNode)
        {
          dsNode.ParentNode.RemoveChild(dsNode);
        }
      }
    }

    public void StoreSSOInfo(string gateway_url, Credential newCredential, CookieCollection newCookies, string newCAFContext)
    {
      //check first for the cea-ssa cookies (SSO cookie support) if there's no cookie set to anonymous we're enabling SSO... 
      // otherwise we're using an NTLM server
      //do this check on the sso enabled connections only
      if (IsShared(gateway_url))
      {
        // A cea-ssa cookie equal to false in any case excludes this URL from the shared cache for
        // this manager's lifetime. The check runs before GetCache, so this same call already
        // writes to the private cache.
        if (newCookies != null)
        {
          Cookie c = newCookies[kC8_SSO_cookie];
          if (c != null && String.Compare(c.Value, "false", true) == 0)
          {
            DisableSSOState(gateway_url);
          }
        }
      }

      using (LockedXmlDocument xmlDoc = GetCache(gateway_url).OpenXml())
      {
        XmlNode dsNode = GetDataSourceNode(xmlDoc, gateway_url, true);

        if (!string.IsNullOrEmpty(newCAFContext))
        {
          // Reuses the single biBusHeader named CAFContext, so repeated calls overwrite its text;
          // a null or empty context leaves any stored value untouched.
          XmlElement caf = dsNode.SelectSingleNode(strBIBusPath) as XmlElement;
          if (null == caf)
          {
            caf = xmlDoc.CreateElement(kbiBusHeader);
            caf.SetAttribute(kName, kCAFContext);
            dsNode.AppendChild(caf);
          }
          caf.InnerText = newCAFContext;
        }
        if (null != newCredential)
        {
          XmlElement newTag;
          //clean up old credentials before saving all new user name and password variations.
          foreach (XmlNode oldTag in new List<XmlNode>(dsNode.SelectNodes(kCredential).Cast<XmlNode>()))
          {
            dsNode.RemoveChild(oldTag);
          }
          
          //add Basic user name and password
          newTag =  xmlDoc.CreateElement(kCredential);
          newTag.SetAttribute(kUserName, newCredential.UserName);
          newTag.SetAttribute(kPassword, newCredential.Password);
          newTag.SetAttribute(kAuthType, kBasic);
          dsNode.AppendChild(newTag);
          //add Digest
          newTag = xmlDoc.CreateElement(kCredential);
          newTag.SetAttribute(kUserName, newCredential.UserName);
          newTag.SetAttribute(kPassword, newCredential.Password);
          newTag.SetAttribute(kAuthType, kDigest);
          dsNode.AppendChild(newTag);
          //Add NTLM and Negotiate variations, fixes the "username contains domain" problem.
          if (newCredential.UserName.Contains(@"\"))
          {
            string[] usernames = newCredential.UserName.Split('\\');
            if (2 == usernames.Length)
            {
              newTag = xmlDoc.CreateElement(kCredential);
              newTag.SetAttribute(kUserName, usernames[1]);
              newTag.SetAttribute(kPassword, newCredential.Password);
              newTag.SetAttribute(kDomain, usernames[0]);
              newTag.SetAttribute(kAuthType, kNTLM);
              dsNode.AppendChild(newTag);

              newTag = xmlDoc.CreateElement(kCredential);
              newTag.SetAttribute(kUserName, usernames[1]);
              newTag.SetAttribute(kPassword, newCredential.Password);
              newTag.SetAttribute(kDomain, usernames[0]);
              newTag.SetAttribute(kAuthType, kNegotiate);
              dsNode.AppendChild(newTag);
            }
          }
        }

        if (null != newCookies)
        {
          foreach(Cookie c in newCookies)
          {
            // Cookies with empty values are skipped entirely, so they never delete a stored cookie
            // even when expired.
            if (!string.IsNullOrEmpty(c.Value))
            {
              XmlElement ckNode = null;
              //can have multiple cam_passport tags. Ignore path and domain
              if (string.Equals(c.Name, kCam_Passport, StringComparison.OrdinalIgnoreCase))
              {
                string camCook = String.Format(strPathFormatCam, XmlUtilities.MakeXMLSafe(c.Name));
                ckNode = dsNode.SelectSingleNode(camCook ) as XmlElement;
              }
              else
              {
                string nameCook = XmlUtilities.MakeXMLSafe(c.Name);

                string pathCook = XmlUtilities.MakeXMLSafe(c.Path);
                string domFix = XmlUtilities.MakeXMLSafe(c.Domain);
                string dePathS = String.Format(strPathFormat, nameCook, pathCook, domFix);
                ckNode = dsNode.SelectSingleNode(dePathS) as XmlElement;
              }

              if (null != ckNode)
              {
                // An expired cookie removes its stored match, and an expired cookie with no match
                // is not added.
                if (c.Expired)
                {
                  dsNode.RemoveChild(ckNode);
                }
                else
                {
                  ckNode.InnerText = c.Value;
                  // Relies on the matched element having path and domain attributes, which every
                  // element created below has.
                  ckNode.Attributes[kPath].Value = c.Path;
                  ckNode.Attributes[kDomain].Value = c.Domain;
                }
              }
              else if (!c.Expired)
              {
                ckNode = xmlDoc.CreateElement(kCookie);
                ckNode.SetAttribute(kName, c.Name);
                ckNode.SetAttribute(kPath, c.Path);
                ckNode.SetAttribute(kDomain, c.Domain);
                ckNode.InnerText = c.Value;
                dsNode.AppendChild(ckNode);
              }
            }
          }
        }
      }
    }

    public ICredentialCollection RetrieveSSOInfo(string gateway_url)
    {
      return RetrieveSSOInfo(gateway_url, gateway_url);
    }

    public ICredentialCollection RetrieveSSOInfo(string gateway_url, string document_url)
    {
      CredentialCollection ret = new CredentialCollection();

      XmlDocument xmlDoc = LoadXml(gateway_url);
      // Creating the node here only touches the snapshot, so an unknown URL just yields empty
      // results and nothing is saved.
      XmlNode dsNode = GetDataSourceNode(xmlDoc, gateway_url, true);

      NetworkCredential cred = null;
      Uri uri = new Uri(document_url);
      foreach (XmlNode credNode in dsNode.SelectNodes(kCredential))
      {
        // Every stored credential must carry username, password and authtype attributes; domain is
        // optional and selects the three-argument NetworkCredential.
        string userName = credNode.Attributes.GetNamedItem(kUserName).Value;
        string password = credNode.Attributes.GetNamedItem(kPassword).Value;
        string authType = credNode.Attributes.GetNamedItem(kAuthType).Value;
        XmlNode domain = credNode.Attributes.GetNamedItem(kDomain);


        cred = (domain == null)
                ? new NetworkCredential(userName, password)
                : new NetworkCredential(userName, password, domain.Value);
        // CredentialCache.Add throws ArgumentException on a repeated URI and auth type pair, so
        // stored entries need one credential per auth type.
        ret.Credentials.Add(uri, authType, cred);
      }
      string[] credCacheAuthTypes = new string[] { kNTLM, kKerberos, kNegotiate, kDigest };
      foreach (string cacheAuthType in credCacheAuthTypes)
      {
        try
        {
          cred = CredentialCache.DefaultCredentials.GetCredential(uri, cacheAuthType);
          if (cred != null)
          {
            // A default credential for an auth type already stored makes Add throw; the catch
            // swallows that, so stored credentials take precedence.
            ret.Credentials.Add(uri, cacheAuthType, cred);
          }
        }
        catch(Exception)
        {
          // Getting the default credentials may cause a security exception to be thrown
          // which we want to ignore
        }
      }

      // Always set, to an empty string when no header is stored.
      ret.Properties[SharedCredentialManager.kCAFContext] = GetCAFContext(dsNode);

      foreach (XmlNode ckNode in dsNode.SelectNodes(kCookie))
      {
        XmlAttributeHelper helper = new XmlAttributeHelper(ckNode);

        string name = helper.GetValue(kName, string.Empty);
        string path = helper.GetValue(kPath, string.Empty);
        string domain = helper.GetValue(kDomain, string.Empty);
        string value = ckNode.InnerText;
        value = string.IsNullOrEmpty(value) ? string.Empty : value.Trim();

        if (string.IsNullOrEmpty(domain))
        {
          ret.Cookies.Add(new Cookie(name, value, path));
        }
        else
        {
          ret.Cookies.Add(new Cookie(name, value, path, domain));
        }
      }
      return ret;
    }

    /// <summary>
    /// Reads the shared cache regardless of EnableSSO; a missing node returns null, and any failure
    /// is logged and also returns null.
    /// </summary>
    public string GetFSRPassword()
    {
      string password = null;
      try
      {
        m_SharedMMF.Lock();
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(m_SharedMMF.Read());
        XmlNode node = xmlDoc.SelectSingleNode(FSR_Password_XPath);
        if (node != null)
        {
          password = DecryptFSRPassword(node.InnerText);
        }
      }
      catch (Exception exp)
      {
        Log.LogException(exp);
      }
      finally
      {
        m_SharedMMF.Unlock();
      }
      return password;
    }

    private string DecryptFSRPassword(string password)
    {
      // Expects base64 of DPAPI output and reads the plaintext as ASCII. A failed decrypt returns
      // null, GetString then throws, and GetFSRPassword logs that.
      byte[] encrypted = Convert.FromBase64String(password);
      byte[] plaintext = m_securityManager.decrypt(encrypted);
      return new ASCIIEncoding().GetString(plaintext);
    }

    public string GetCAFContext(string gateway_url)
    {
    // The created node lives only in a throwaway snapshot, so an unknown URL returns an empty
    // string.
    return GetCAFContext(GetDataSourceNode(LoadXml(gateway_url), gateway_url, true));
    }

    private string GetCAFContext(XmlNode ndDatasource)
    {
      string caf = string.Empty;
      XmlNode ndCAF = ndDatasource.SelectSingleNode(SharedCredentialManager.strBIBusPath);
      if (null != ndCAF)
      {
        caf = ndCAF.InnerText;
      }
      return caf;
    }

    public string GetCAM_Passport(string url)
    {
      string ret = string.Empty;
      XmlDocument xmlDoc;
      xmlDoc = LoadXml(url);
      // Nothing is created here: an unknown URL and a missing passport both return an empty
      // string.
      XmlNode ds = GetDataSourceNode(xmlDoc, url, false);
      if (ds != null)
      {
        XmlNode tmp = ds.SelectSingleNode(@"cookie[@name='cam_passport']");
        if (tmp != null)
        {
          ret = tmp.InnerText;
        }
      }
      return ret;
    }

    public void RemoveCAMPassport(string url)
    {
      using (LockedXmlDocument xmlDoc = GetCache(url).OpenXml())
      {
        XmlNode dsNode = GetDataSourceNode(xmlDoc, url, false);

        if (dsNode != null)
        {
          // Only the first cam_passport element is removed, matched by name alone as StoreSSOInfo
          // keys passports.
          XmlNode ckNode = dsNode.SelectSingleNode(@kCookie + "[@name='" + kCam_Passport + "']");
          if (ckNode != null)
          {
            dsNode.RemoveChild(ckNode);
          }
        }
      }      
    }
  }
}
