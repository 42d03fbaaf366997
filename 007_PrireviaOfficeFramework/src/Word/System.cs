/*
 * Contract for querying the host machine and environment: hardware, operating system, country
 * settings, screen resolution and disk space. It can also connect a network path, set the cursor,
 * and read or write profile entries through paired get_/set_ methods.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Inside this namespace the simple name System binds to this interface, so framework types
    /// referenced from code there must be written with global::System.
    /// </summary>
    public interface System
    {
        Application Application { get; }
        string ComputerType { get; }
        /// <summary>
        /// Drive and Password are ref parameters, so each must be passed from a variable.
        /// </summary>
        void Connect(string Path, ref object Drive, ref object Password);
        WdCountry Country { get; }
        WdCountry CountryRegion { get; }
        int Creator { get; }
        WdCursorType Cursor { get; set; }
        bool Equals(object x);
        int FreeDiskSpace { get; }
        /// <summary>
        /// Profile access uses get_/set_ methods because a C# property cannot take FileName,
        /// Section and Key arguments; the set_ forms take the value as their last parameter, prop.
        /// </summary>
        string get_PrivateProfileString(string FileName, string Section, string Key);
        string get_ProfileString(string Section, string Key);
        int GetHashCode();
        int HorizontalResolution { get; }
        string LanguageDesignation { get; }
        string MacintoshName { get; }
        bool MathCoprocessorInstalled { get; }
        void MSInfo();
        string OperatingSystem { get; }
        object Parent { get; }
        string ProcessorType { get; }
        bool QuickDrawInstalled { get; }
        void set_PrivateProfileString(string FileName, string Section, string Key, string prop);
        void set_ProfileString(string Section, string Key, string prop);
        object UnderlyingCOMObject { get; }
        string Version { get; }
        int VerticalResolution { get; }
    }
}
