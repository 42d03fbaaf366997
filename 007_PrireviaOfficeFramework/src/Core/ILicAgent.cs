/*
 * Declares a licensing agent. Paired Get and Set methods cover contact, billing, payment, currency
 * and VAT details, a family of AsyncProcess methods starts requests, and status calls return uint
 * codes. The async starters return void, so their outcome is reachable only through
 * GetAsyncProcessReturnCode and GetBackendErrorMsg. CancelAsyncProcessRequest takes an int
 * argument.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface ILicAgent
    {
        /// <summary>
        /// Every AsyncProcess starter returns void and gives no immediate result or status.
        /// </summary>
        void AsyncProcessCCRenewalLicenseRequest();
        void AsyncProcessCCRenewalPriceRequest();
        void AsyncProcessDroppedLicenseRequest();
        /// <summary>
        /// bReviseCustInfo is an int, not a bool, as are the b-prefixed arguments of
        /// CancelAsyncProcessRequest, SaveBillingInfo, SetDisconnectOption and WantUpgrade.
        /// </summary>
        void AsyncProcessHandshakeRequest(int bReviseCustInfo);
        void AsyncProcessNewLicenseRequest();
        void AsyncProcessReissueLicenseRequest();
        void AsyncProcessRetailRenewalLicenseRequest();
        void AsyncProcessReviseCustInfoRequest();
        void CancelAsyncProcessRequest(int bIsLicenseRequest);
        /// <summary>
        /// CheckSystemClock, DepositConfirmationId and DisplaySSLCert report through uint return
        /// values rather than bool, and those values are not given meaning here.
        /// </summary>
        uint CheckSystemClock();
        uint DepositConfirmationId(string bstrVal);
        uint DisplaySSLCert();
        bool Equals(object x);
        string GenerateInstallationId();
        string GetAddress1();
        string GetAddress2();
        uint GetAsyncProcessReturnCode();
        string GetBackendErrorMsg();
        string GetBillingAddress1();
        string GetBillingAddress2();
        string GetBillingCity();
        string GetBillingCountryCode();
        string GetBillingFirstName();
        string GetBillingLastName();
        string GetBillingPhone();
        string GetBillingState();
        string GetBillingZip();
        /// <summary>
        /// Four separate getters return expiry dates as DateTime: CC renewal, current, existing and
        /// new.
        /// </summary>
        DateTime GetCCRenewalExpiryDate();
        string GetCity();
        string GetCountryCode();
        string GetCountryDesc();
        /// <summary>
        /// Card lookups pair a count getter with getters that take a uint index, such as
        /// GetCreditCardCount with GetCreditCardCode and GetCreditCardName.
        /// </summary>
        string GetCreditCardCode(uint dwIndex);
        uint GetCreditCardCount();
        /// <summary>
        /// Expiry month and year are separate uint values, each with its own setter below.
        /// </summary>
        uint GetCreditCardExpiryMonth();
        uint GetCreditCardExpiryYear();
        string GetCreditCardName(uint dwIndex);
        string GetCreditCardNumber();
        string GetCreditCardType();
        /// <summary>
        /// Takes a currency index, and GetPriceItemValue takes the same kind of index, so a price
        /// can be read for each currency.
        /// </summary>
        string GetCurrencyDescription(uint dwCurrencyIndex);
        uint GetCurrencyOption();
        DateTime GetCurrentExpiryDate();
        int GetDisconnectOption();
        string GetEmail();
        string GetEndOfLifeHtmlText();
        DateTime GetExistingExpiryDate();
        string GetFirstName();
        int GetHashCode();
        string GetInvoiceText();
        uint GetIsoLanguage();
        string GetLastName();
        string GetMSOffer();
        string GetMSUpdate();
        DateTime GetNewExpiryDate();
        string GetOrgName();
        string GetOtherOffer();
        string GetPhone();
        /// <summary>
        /// The count bounds the item index given to GetPriceItemLabel and GetPriceItemValue.
        /// </summary>
        uint GetPriceItemCount();
        string GetPriceItemLabel(uint dwIndex);
        /// <summary>
        /// Takes both a currency index and an item index, so one price item can yield a different
        /// value per currency.
        /// </summary>
        string GetPriceItemValue(uint dwCurrencyIndex, uint dwIndex);
        string GetState();
        /// <summary>
        /// Takes a country code argument instead of reading a stored one.
        /// </summary>
        string GetVATLabel(string bstrCountryCode);
        string GetVATNumber();
        string GetZip();
        /// <summary>
        /// Takes two uint values and a source string, and returns a uint status code.
        /// </summary>
        uint Initialize(uint dwBPC, uint dwMode, string bstrLicSource);
        /// <summary>
        /// IsCCRenewalCountry, IsUpgradeAvailable and VerifyCheckDigits return int rather than
        /// bool.
        /// </summary>
        int IsCCRenewalCountry(string bstrCountryCode);
        int IsUpgradeAvailable();
        /// <summary>
        /// Takes an int flag and returns a uint status.
        /// </summary>
        uint SaveBillingInfo(int bSave);
        /// <summary>
        /// Every setter returns void, so none reports whether its value was accepted.
        /// </summary>
        void SetAddress1(string bstrNewVal);
        void SetAddress2(string bstrNewVal);
        void SetBillingAddress1(string bstrNewVal);
        void SetBillingAddress2(string bstrNewVal);
        void SetBillingCity(string bstrNewVal);
        void SetBillingCountryCode(string bstrNewVal);
        void SetBillingFirstName(string bstrNewVal);
        void SetBillingLastName(string bstrNewVal);
        void SetBillingPhone(string bstrNewVal);
        void SetBillingState(string bstrNewVal);
        void SetBillingZip(string bstrNewVal);
        void SetCity(string bstrNewVal);
        void SetCountryCode(string bstrNewVal);
        void SetCountryDesc(string bstrNewVal);
        /// <summary>
        /// Month and year are set in separate calls, matching the separate getters.
        /// </summary>
        void SetCreditCardExpiryMonth(uint dwCCMonth);
        void SetCreditCardExpiryYear(uint dwCCYear);
        void SetCreditCardNumber(string bstrCCNumber);
        void SetCreditCardType(string bstrCCCode);
        void SetCurrencyOption(uint dwCurrencyOption);
        void SetDisconnectOption(int bNewVal);
        void SetEmail(string bstrNewVal);
        void SetFirstName(string bstrNewVal);
        void SetIsoLanguage(uint dwNewVal);
        void SetLastName(string bstrNewVal);
        void SetMSOffer(string bstrNewVal);
        void SetMSUpdate(string bstrNewVal);
        void SetOrgName(string bstrNewVal);
        void SetOtherOffer(string bstrNewVal);
        void SetPhone(string bstrNewVal);
        void SetState(string bstrNewVal);
        void SetVATNumber(string bstrVATNumber);
        void SetZip(string bstrNewVal);
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Takes one combined string argument and returns an int result.
        /// </summary>
        int VerifyCheckDigits(string bstrCIDIID);
        void WantUpgrade(int bWantUpgrade);
    }
}
