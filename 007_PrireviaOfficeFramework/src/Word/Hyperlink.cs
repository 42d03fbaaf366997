/*
 * Declares one link together with the text and range it sits on. Address, SubAddress, ScreenTip,
 * Target and TextToDisplay are read-write strings, while Range and Shape give its location.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Hyperlink
    {
        string Address { get; set; }
        /// <summary>
        /// AddressOld and SubAddressOld are read-only strings that sit beside the writable Address
        /// and SubAddress.
        /// </summary>
        string AddressOld { get; }
        void AddToFavorites();
        Application Application { get; }
        void CreateNewDocument(string FileName, bool EditNow, bool Overwrite);
        int Creator { get; }
        void Delete();
        string EmailSubject { get; set; }
        bool Equals(object x);
        bool ExtraInfoRequired { get; }
        /// <summary>
        /// Follow passes all five options as objects by reference, so each argument must be a
        /// variable. CreateNewDocument, by contrast, takes plain string and bool values.
        /// </summary>
        void Follow(ref object NewWindow, ref object AddHistory, ref object ExtraInfo, ref object Method, ref object HeaderInfo);
        int GetHashCode();
        string Name { get; }
        object Parent { get; }
        Range Range { get; }
        string ScreenTip { get; set; }
        Shape Shape { get; }
        string SubAddress { get; set; }
        string SubAddressOld { get; }
        string Target { get; set; }
        string TextToDisplay { get; set; }
        Prirevia.Office.Framework.Core.MsoHyperlinkType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
