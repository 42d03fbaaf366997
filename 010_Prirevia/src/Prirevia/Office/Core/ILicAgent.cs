/*
 * Lets callers use an Office COM ILicAgent interop object through the framework's ILicAgent
 * interface. Create reuses a wrapper found in the s_Instances registry for the COM object's
 * WeakKey, or builds and registers a new one; the finalizer removes that registration. All
 * remaining members are one-line forwards to m_obj: the Async... request methods, the paired
 * Get... and Set... accessors for contact, billing, card, currency, offer and VAT fields, and
 * checks such as CheckSystemClock. Arguments and results cross unchanged, and the wrapper holds no
 * state besides the COM reference and its registry entry.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ILicAgent:
        IWrapperObject,
        Prirevia.Office.Framework.Core.ILicAgent
    {
        /// <summary>
        /// The only link to the COM object. It is set in the constructor and never changed.
        /// </summary>
        private Microsoft.Office.Core.ILicAgent m_obj;
        /// <summary>
        /// The registry entry the finalizer removes.
        /// </summary>
        private WeakWrapper<ILicAgent> m_WeakWrapper;
        /// <summary>
        /// Shared by all ILicAgent wrappers; Create checks it before constructing.
        /// </summary>
        static WrapperDictionary<ILicAgent> s_Instances = new WrapperDictionary<ILicAgent>();

        /// <summary>
        /// Null gives null. Otherwise it looks up a new WeakKey for obj and constructs a wrapper
        /// only when the lookup misses.
        /// </summary>
        public static ILicAgent Create(Microsoft.Office.Core.ILicAgent obj)
        {
            ILicAgent instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new ILicAgent(obj, key);
                }
            }
            return instance;
        }

        /// <summary>
        /// An interop ILicAgent is wrapped through the typed overload, and an existing wrapper is
        /// returned as is; anything else gives null. This overload accepts the plain object
        /// returned by ILicWizExternal.LicAgent.
        /// </summary>
        public static ILicAgent Create(object obj)
        {
            return obj is Microsoft.Office.Core.ILicAgent ? Create(obj as Microsoft.Office.Core.ILicAgent) : obj as ILicAgent;
        }

        /// <summary>
        /// Private, so every instance goes through Create's lookup. The field is assigned before
        /// Add so the finalizer removes the same entry.
        /// </summary>
        private ILicAgent(Microsoft.Office.Core.ILicAgent obj, WeakKey key)
        {
            m_obj = (Microsoft.Office.Core.ILicAgent) obj;
            m_WeakWrapper = new WeakWrapper<ILicAgent>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registry entry when it is finalized.
        /// </summary>
        ~ILicAgent()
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

        /// <summary>
        /// Forwards with no arguments and returns as soon as the COM call returns. The wrapper
        /// neither waits on nor records anything about the request. The other Async... methods
        /// below forward in the same way.
        /// </summary>
        public void AsyncProcessCCRenewalLicenseRequest()
        {
            m_obj.AsyncProcessCCRenewalLicenseRequest();
        }

        public void AsyncProcessCCRenewalPriceRequest()
        {
            m_obj.AsyncProcessCCRenewalPriceRequest();
        }

        public void AsyncProcessDroppedLicenseRequest()
        {
            m_obj.AsyncProcessDroppedLicenseRequest();
        }

        /// <summary>
        /// The int flag is passed as is, not mapped to bool, so whatever integer the caller chooses
        /// reaches COM. CancelAsyncProcessRequest, SetDisconnectOption, SaveBillingInfo and
        /// WantUpgrade treat their int flags the same way.
        /// </summary>
        public void AsyncProcessHandshakeRequest(int bReviseCustInfo)
        {
            m_obj.AsyncProcessHandshakeRequest(bReviseCustInfo);
        }

        public void AsyncProcessNewLicenseRequest()
        {
            m_obj.AsyncProcessNewLicenseRequest();
        }

        public void AsyncProcessReissueLicenseRequest()
        {
            m_obj.AsyncProcessReissueLicenseRequest();
        }

        public void AsyncProcessRetailRenewalLicenseRequest()
        {
            m_obj.AsyncProcessRetailRenewalLicenseRequest();
        }

        public void AsyncProcessReviseCustInfoRequest()
        {
            m_obj.AsyncProcessReviseCustInfoRequest();
        }

        public void CancelAsyncProcessRequest(int bIsLicenseRequest)
        {
            m_obj.CancelAsyncProcessRequest(bIsLicenseRequest);
        }

        /// <summary>
        /// The uint result is returned without inspection. The wrapper never turns a value into an
        /// exception, so callers must check it themselves; the same holds for every uint result in
        /// this class.
        /// </summary>
        public uint CheckSystemClock()
        {
            return (m_obj.CheckSystemClock());
        }

        /// <summary>
        /// The string is forwarded unchanged and the uint result comes back unchecked.
        /// </summary>
        public uint DepositConfirmationId(string bstrVal)
        {
            return (m_obj.DepositConfirmationId(bstrVal));
        }

        public uint DisplaySSLCert()
        {
            return (m_obj.DisplaySSLCert());
        }

        /// <summary>
        /// Returns the COM string as produced; nothing is stored here, so each call asks COM again.
        /// </summary>
        public string GenerateInstallationId()
        {
            return (m_obj.GenerateInstallationId());
        }

        /// <summary>
        /// This and each later Get... string accessor return the COM value unchanged, null
        /// included. Because the wrapper keeps no copy, a read after a Set... call shows whatever
        /// the COM object now holds.
        /// </summary>
        public string GetAddress1()
        {
            return (m_obj.GetAddress1());
        }

        public string GetAddress2()
        {
            return (m_obj.GetAddress2());
        }

        public uint GetAsyncProcessReturnCode()
        {
            return (m_obj.GetAsyncProcessReturnCode());
        }

        public string GetBackendErrorMsg()
        {
            return (m_obj.GetBackendErrorMsg());
        }

        public string GetBillingAddress1()
        {
            return (m_obj.GetBillingAddress1());
        }

        public string GetBillingAddress2()
        {
            return (m_obj.GetBillingAddress2());
        }

        public string GetBillingCity()
        {
            return (m_obj.GetBillingCity());
        }

        public string GetBillingCountryCode()
        {
            return (m_obj.GetBillingCountryCode());
        }

        public string GetBillingFirstName()
        {
            return (m_obj.GetBillingFirstName());
        }

        public string GetBillingLastName()
        {
            return (m_obj.GetBillingLastName());
        }

        public string GetBillingPhone()
        {
            return (m_obj.GetBillingPhone());
        }

        public string GetBillingState()
        {
            return (m_obj.GetBillingState());
        }

        public string GetBillingZip()
        {
            return (m_obj.GetBillingZip());
        }

        /// <summary>
        /// The DateTime is returned exactly as the interop layer delivers it; the wrapper does no
        /// time-zone or range adjustment. The other expiry-date getters behave the same way.
        /// </summary>
        public System.DateTime GetCCRenewalExpiryDate()
        {
            return (m_obj.GetCCRenewalExpiryDate());
        }

        public string GetCity()
        {
            return (m_obj.GetCity());
        }

        public string GetCountryCode()
        {
            return (m_obj.GetCountryCode());
        }

        public string GetCountryDesc()
        {
            return (m_obj.GetCountryDesc());
        }

        /// <summary>
        /// dwIndex passes through unchanged. The wrapper does not compare it with
        /// GetCreditCardCount, so the valid range is enforced, if at all, by the COM object.
        /// </summary>
        public string GetCreditCardCode(uint dwIndex)
        {
            return (m_obj.GetCreditCardCode(dwIndex));
        }

        public uint GetCreditCardCount()
        {
            return (m_obj.GetCreditCardCount());
        }

        public uint GetCreditCardExpiryMonth()
        {
            return (m_obj.GetCreditCardExpiryMonth());
        }

        public uint GetCreditCardExpiryYear()
        {
            return (m_obj.GetCreditCardExpiryYear());
        }

        /// <summary>
        /// Takes the same kind of unchecked index as GetCreditCardCode, so the same dwIndex pairs
        /// the two results.
        /// </summary>
        public string GetCreditCardName(uint dwIndex)
        {
            return (m_obj.GetCreditCardName(dwIndex));
        }

        public string GetCreditCardNumber()
        {
            return (m_obj.GetCreditCardNumber());
        }

        public string GetCreditCardType()
        {
            return (m_obj.GetCreditCardType());
        }

        /// <summary>
        /// The currency index is forwarded without any range check.
        /// </summary>
        public string GetCurrencyDescription(uint dwCurrencyIndex)
        {
            return (m_obj.GetCurrencyDescription(dwCurrencyIndex));
        }

        public uint GetCurrencyOption()
        {
            return (m_obj.GetCurrencyOption());
        }

        public System.DateTime GetCurrentExpiryDate()
        {
            return (m_obj.GetCurrentExpiryDate());
        }

        /// <summary>
        /// Returns the int counterpart of the flag passed to SetDisconnectOption, unconverted.
        /// </summary>
        public int GetDisconnectOption()
        {
            return (m_obj.GetDisconnectOption());
        }

        public string GetEmail()
        {
            return (m_obj.GetEmail());
        }

        public string GetEndOfLifeHtmlText()
        {
            return (m_obj.GetEndOfLifeHtmlText());
        }

        public System.DateTime GetExistingExpiryDate()
        {
            return (m_obj.GetExistingExpiryDate());
        }

        public string GetFirstName()
        {
            return (m_obj.GetFirstName());
        }

        public string GetInvoiceText()
        {
            return (m_obj.GetInvoiceText());
        }

        public uint GetIsoLanguage()
        {
            return (m_obj.GetIsoLanguage());
        }

        public string GetLastName()
        {
            return (m_obj.GetLastName());
        }

        public string GetMSOffer()
        {
            return (m_obj.GetMSOffer());
        }

        public string GetMSUpdate()
        {
            return (m_obj.GetMSUpdate());
        }

        public System.DateTime GetNewExpiryDate()
        {
            return (m_obj.GetNewExpiryDate());
        }

        public string GetOrgName()
        {
            return (m_obj.GetOrgName());
        }

        public string GetOtherOffer()
        {
            return (m_obj.GetOtherOffer());
        }

        public string GetPhone()
        {
            return (m_obj.GetPhone());
        }

        /// <summary>
        /// This count is not used by the wrapper to guard GetPriceItemLabel or GetPriceItemValue,
        /// which take their indexes unchecked.
        /// </summary>
        public uint GetPriceItemCount()
        {
            return (m_obj.GetPriceItemCount());
        }

        public string GetPriceItemLabel(uint dwIndex)
        {
            return (m_obj.GetPriceItemLabel(dwIndex));
        }

        /// <summary>
        /// Both arguments are uint and are forwarded in the order given: currency index first, item
        /// index second. Swapped arguments still compile and reach COM swapped.
        /// </summary>
        public string GetPriceItemValue(uint dwCurrencyIndex, uint dwIndex)
        {
            return (m_obj.GetPriceItemValue(dwCurrencyIndex, dwIndex));
        }

        public string GetState()
        {
            return (m_obj.GetState());
        }

        public string GetVATLabel(string bstrCountryCode)
        {
            return (m_obj.GetVATLabel(bstrCountryCode));
        }

        public string GetVATNumber()
        {
            return (m_obj.GetVATNumber());
        }

        public string GetZip()
        {
            return (m_obj.GetZip());
        }

        /// <summary>
        /// The three arguments are forwarded in order and the uint result is returned unchecked.
        /// Nothing in the wrapper requires Initialize to be called before other members.
        /// </summary>
        public uint Initialize(uint dwBPC, uint dwMode, string bstrLicSource)
        {
            return (m_obj.Initialize(dwBPC, dwMode, bstrLicSource));
        }

        /// <summary>
        /// The int result is returned as is, not converted to bool.
        /// </summary>
        public int IsCCRenewalCountry(string bstrCountryCode)
        {
            return (m_obj.IsCCRenewalCountry(bstrCountryCode));
        }

        public int IsUpgradeAvailable()
        {
            return (m_obj.IsUpgradeAvailable());
        }

        /// <summary>
        /// The int argument and uint result both pass through unchanged.
        /// </summary>
        public uint SaveBillingInfo(int bSave)
        {
            return (m_obj.SaveBillingInfo(bSave));
        }

        /// <summary>
        /// This and each later Set... method forward their argument unchanged, null included, and
        /// store nothing in the wrapper.
        /// </summary>
        public void SetAddress1(string bstrNewVal)
        {
            m_obj.SetAddress1(bstrNewVal);
        }

        public void SetAddress2(string bstrNewVal)
        {
            m_obj.SetAddress2(bstrNewVal);
        }

        public void SetBillingAddress1(string bstrNewVal)
        {
            m_obj.SetBillingAddress1(bstrNewVal);
        }

        public void SetBillingAddress2(string bstrNewVal)
        {
            m_obj.SetBillingAddress2(bstrNewVal);
        }

        public void SetBillingCity(string bstrNewVal)
        {
            m_obj.SetBillingCity(bstrNewVal);
        }

        public void SetBillingCountryCode(string bstrNewVal)
        {
            m_obj.SetBillingCountryCode(bstrNewVal);
        }

        public void SetBillingFirstName(string bstrNewVal)
        {
            m_obj.SetBillingFirstName(bstrNewVal);
        }

        public void SetBillingLastName(string bstrNewVal)
        {
            m_obj.SetBillingLastName(bstrNewVal);
        }

        public void SetBillingPhone(string bstrNewVal)
        {
            m_obj.SetBillingPhone(bstrNewVal);
        }

        public void SetBillingState(string bstrNewVal)
        {
            m_obj.SetBillingState(bstrNewVal);
        }

        public void SetBillingZip(string bstrNewVal)
        {
            m_obj.SetBillingZip(bstrNewVal);
        }

        public void SetCity(string bstrNewVal)
        {
            m_obj.SetCity(bstrNewVal);
        }

        public void SetCountryCode(string bstrNewVal)
        {
            m_obj.SetCountryCode(bstrNewVal);
        }

        public void SetCountryDesc(string bstrNewVal)
        {
            m_obj.SetCountryDesc(bstrNewVal);
        }

        /// <summary>
        /// Month and year are set by separate uint calls with no range or consistency check here.
        /// </summary>
        public void SetCreditCardExpiryMonth(uint dwCCMonth)
        {
            m_obj.SetCreditCardExpiryMonth(dwCCMonth);
        }

        public void SetCreditCardExpiryYear(uint dwCCYear)
        {
            m_obj.SetCreditCardExpiryYear(dwCCYear);
        }

        public void SetCreditCardNumber(string bstrCCNumber)
        {
            m_obj.SetCreditCardNumber(bstrCCNumber);
        }

        public void SetCreditCardType(string bstrCCCode)
        {
            m_obj.SetCreditCardType(bstrCCCode);
        }

        public void SetCurrencyOption(uint dwCurrencyOption)
        {
            m_obj.SetCurrencyOption(dwCurrencyOption);
        }

        public void SetDisconnectOption(int bNewVal)
        {
            m_obj.SetDisconnectOption(bNewVal);
        }

        public void SetEmail(string bstrNewVal)
        {
            m_obj.SetEmail(bstrNewVal);
        }

        public void SetFirstName(string bstrNewVal)
        {
            m_obj.SetFirstName(bstrNewVal);
        }

        public void SetIsoLanguage(uint dwNewVal)
        {
            m_obj.SetIsoLanguage(dwNewVal);
        }

        public void SetLastName(string bstrNewVal)
        {
            m_obj.SetLastName(bstrNewVal);
        }

        public void SetMSOffer(string bstrNewVal)
        {
            m_obj.SetMSOffer(bstrNewVal);
        }

        public void SetMSUpdate(string bstrNewVal)
        {
            m_obj.SetMSUpdate(bstrNewVal);
        }

        public void SetOrgName(string bstrNewVal)
        {
            m_obj.SetOrgName(bstrNewVal);
        }

        public void SetOtherOffer(string bstrNewVal)
        {
            m_obj.SetOtherOffer(bstrNewVal);
        }

        public void SetPhone(string bstrNewVal)
        {
            m_obj.SetPhone(bstrNewVal);
        }

        public void SetState(string bstrNewVal)
        {
            m_obj.SetState(bstrNewVal);
        }

        public void SetVATNumber(string bstrVATNumber)
        {
            m_obj.SetVATNumber(bstrVATNumber);
        }

        public void SetZip(string bstrNewVal)
        {
            m_obj.SetZip(bstrNewVal);
        }

        /// <summary>
        /// The string goes to COM as given, and the int result is returned without conversion.
        /// </summary>
        public int VerifyCheckDigits(string bstrCIDIID)
        {
            return (m_obj.VerifyCheckDigits(bstrCIDIID));
        }

        /// <summary>
        /// The int argument is passed through unchanged.
        /// </summary>
        public void WantUpgrade(int bWantUpgrade)
        {
            m_obj.WantUpgrade(bWantUpgrade);
        }

    }
}
