/*
 * Lets callers use an Office COM ILicWizExternal object, with wrappers reused or created through
 * the s_Instances registry as in the sibling wrappers. Its members forward straight to m_obj.
 * Three properties are write-only and one method passes its argument by ref. LicAgent and
 * Validator come back as plain objects that callers can wrap with ILicAgent.Create(object) or
 * ILicValidator.Create(object).
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ILicWizExternal:
        IWrapperObject,
        Prirevia.Office.Framework.Core.ILicWizExternal
    {
        /// <summary>
        /// The COM object every member forwards to; it is never reassigned.
        /// </summary>
        private Microsoft.Office.Core.ILicWizExternal m_obj;
        private WeakWrapper<ILicWizExternal> m_WeakWrapper;
        static WrapperDictionary<ILicWizExternal> s_Instances = new WrapperDictionary<ILicWizExternal>();

        /// <summary>
        /// Null gives null. Otherwise it returns a registered wrapper found for the key, or
        /// constructs one, which registers itself.
        /// </summary>
        public static ILicWizExternal Create(Microsoft.Office.Core.ILicWizExternal obj)
        {
            ILicWizExternal instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new ILicWizExternal(obj, key);
                }
            }
            return instance;
        }

        public static ILicWizExternal Create(object obj)
        {
            return obj is Microsoft.Office.Core.ILicWizExternal ? Create(obj as Microsoft.Office.Core.ILicWizExternal) : obj as ILicWizExternal;
        }

        /// <summary>
        /// Private, so construction always follows Create's lookup. The field is set before Add.
        /// </summary>
        private ILicWizExternal(Microsoft.Office.Core.ILicWizExternal obj, WeakKey key)
        {
            m_obj = (Microsoft.Office.Core.ILicWizExternal) obj;
            m_WeakWrapper = new WeakWrapper<ILicWizExternal>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registry entry when this wrapper is finalized.
        /// </summary>
        ~ILicWizExternal()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        public int AnimationEnabled
        {
            get
            {
                return (m_obj.AnimationEnabled);
            }
        }

        public int Context
        {
            get
            {
                return (m_obj.Context);
            }
        }

        public string CountryInfo
        {
            get
            {
                return (m_obj.CountryInfo);
            }
        }

        /// <summary>
        /// Setter only, so reading CurrentHelpId through this wrapper does not compile. WizardTitle
        /// and WizardVisible below are also write-only.
        /// </summary>
        public int CurrentHelpId
        {
            set
            {
                m_obj.CurrentHelpId = value;
            }
        }

        /// <summary>
        /// The key string and int flag are forwarded unchanged, and the int result is returned
        /// without conversion.
        /// </summary>
        public int DepositPidKey(string bstrKey, int fMORW)
        {
            return (m_obj.DepositPidKey(bstrKey, fMORW));
        }

        public void DisableVORWReminder(int BPC)
        {
            m_obj.DisableVORWReminder(BPC);
        }

        /// <summary>
        /// Both arguments reach COM unchanged; the wrapper does no formatting of its own.
        /// </summary>
        public string FormatDate(System.DateTime date, string pFormat)
        {
            return (m_obj.FormatDate(date, pFormat));
        }

        public int GetConnectedState()
        {
            return (m_obj.GetConnectedState());
        }

        public void InternetDisconnect()
        {
            m_obj.InternetDisconnect();
        }

        public void InvokeDateTimeApplet()
        {
            m_obj.InvokeDateTimeApplet();
        }

        /// <summary>
        /// Returned unwrapped as object. Pass it to ILicAgent.Create(object) to get the typed
        /// wrapper, which yields null if the value is not an interop ILicAgent.
        /// </summary>
        public object LicAgent
        {
            get
            {
                return (m_obj.LicAgent);
            }
        }

        public int MsoAlert(string bstrText, string bstrButtons, string bstrIcon)
        {
            return (m_obj.MsoAlert(bstrText, bstrButtons, bstrIcon));
        }

        public string OfficeOnTheWebUrl
        {
            get
            {
                return (m_obj.OfficeOnTheWebUrl);
            }
        }

        public void OpenInDefaultBrowser(string bstrUrl)
        {
            m_obj.OpenInDefaultBrowser(bstrUrl);
        }

        /// <summary>
        /// Any object is passed through without a type check here.
        /// </summary>
        public void PrintHtmlDocument(object punkHtmlDoc)
        {
            m_obj.PrintHtmlDocument(punkHtmlDoc);
        }

        public void ResetPID()
        {
            m_obj.ResetPID();
        }

        public void ResignDpc(string bstrProductCode)
        {
            m_obj.ResignDpc(bstrProductCode);
        }

        public string SaveReceipt(string bstrReceipt)
        {
            return (m_obj.SaveReceipt(bstrReceipt));
        }

        public void SetDialogSize(int dx, int dy)
        {
            m_obj.SetDialogSize(dx, dy);
        }

        /// <summary>
        /// Passed by ref, so any value the COM method writes into pvarId reaches the caller's
        /// variable.
        /// </summary>
        public void ShowHelp(ref object pvarId)
        {
            m_obj.ShowHelp(ref pvarId);
        }

        public void SortSelectOptions(object pdispSelect)
        {
            m_obj.SortSelectOptions(pdispSelect);
        }

        public void Terminate()
        {
            m_obj.Terminate();
        }

        /// <summary>
        /// Returned unwrapped, like LicAgent; ILicValidator.Create(object) turns it into the typed
        /// wrapper.
        /// </summary>
        public object Validator
        {
            get
            {
                return (m_obj.Validator);
            }
        }

        public int VerifyClock(int lMode)
        {
            return (m_obj.VerifyClock(lMode));
        }

        public string WizardTitle
        {
            set
            {
                m_obj.WizardTitle = value;
            }
        }

        public int WizardVisible
        {
            set
            {
                m_obj.WizardVisible = value;
            }
        }

        public void WriteLog(string bstrMessage)
        {
            m_obj.WriteLog(bstrMessage);
        }

    }
}
