/*
 * Declares the managed view of a COM interface so that .NET code can drive a presentation object
 * through the runtime's COM interop. Each member is a slot with no body. The runtime-callable
 * wrapper forwards every property accessor and method call to the native object. On the way it
 * converts strings to BSTRs and interface pointers to managed wrappers. No InterfaceType attribute
 * is given, so the interface is treated as dual: early-bound calls go through the vtable in
 * declaration order, and late-bound callers use the DispId numbers. Nothing is cached on the
 * managed side, so every property read is a fresh call into the native object.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties the interface to the native interface identifier that
    /// QueryInterface asks for. TypeIdentifier makes it type-equivalent to any other declaration
    /// that carries the same GUID, so instances can pass between assemblies that each declare it.
    /// Members must stay in their present order, with none inserted or removed. Each accessor's and
    /// method's vtable slot comes from its position, so a shift would route calls to the wrong
    /// native function.
    /// </summary>
    [ComImport,
     Guid("9149349D-5A91-11CF-8700-00AA0060263B"), TypeIdentifier]
    public interface _Presentation
    {
        /// <summary>
        /// Every member carries a DispId for IDispatch callers, and the same number is repeated on
        /// each accessor so that the getter or setter resolves to that identifier. MarshalAs
        /// Interface hands back a typed interface pointer wrapped as the Application type rather
        /// than as a bare IDispatch.
        /// </summary>
        [DispId(2001)]
        Microsoft.Office.Interop.PowerPoint.Application Application
        {
            // InternalCall with no body means the runtime supplies the implementation. A failing
            // HRESULT from the native side surfaces as an exception, typically a COMException,
            // rather than as a return value, and the same holds for every member below.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Parent is typed object and marshaled as IDispatch. Callers get a late-bound reference
        /// and must cast it or use dynamic to reach its members.
        /// </summary>
        [DispId(2002)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2002)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2003)]
        Microsoft.Office.Interop.PowerPoint.Master SlideMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2004)]
        Microsoft.Office.Interop.PowerPoint.Master TitleMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// MsoTriState is an enum passed by value, so it needs no MarshalAs. Only a getter is
        /// declared, so assigning HasTitleMaster from C# does not compile.
        /// </summary>
        [DispId(2005)]
        Microsoft.Office.Core.MsoTriState HasTitleMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2005)]
            get;
        }

        /// <summary>
        /// The returned Master is marshaled as an interface pointer, the same way the Master-typed
        /// getters above return theirs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.PowerPoint.Master AddTitleMaster();

        /// <summary>
        /// FileName crosses as a BSTR marked In, so nothing is marshaled back into the managed
        /// string after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2007)]
        void ApplyTemplate([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2008)]
        string TemplateName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2008)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2009)]
        Microsoft.Office.Interop.PowerPoint.Master NotesMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2009)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2010)]
        Microsoft.Office.Interop.PowerPoint.Master HandoutMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2010)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Slides, like the other collection-typed getters here, returns a wrapper around a native
        /// interface pointer. Reading the property twice makes two native calls.
        /// </summary>
        [DispId(2011)]
        Microsoft.Office.Interop.PowerPoint.Slides Slides
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2011)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2012)]
        Microsoft.Office.Interop.PowerPoint.PageSetup PageSetup
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2012)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2013)]
        Microsoft.Office.Interop.PowerPoint.ColorSchemes ColorSchemes
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2013)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2014)]
        Microsoft.Office.Interop.PowerPoint.ExtraColors ExtraColors
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2014)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2015)]
        Microsoft.Office.Interop.PowerPoint.SlideShowSettings SlideShowSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2015)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2016)]
        Microsoft.Office.Interop.PowerPoint.Fonts Fonts
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2016)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2017)]
        Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2017)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2018)]
        Microsoft.Office.Interop.PowerPoint.Tags Tags
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2018)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2019)]
        Microsoft.Office.Interop.PowerPoint.Shape DefaultShape
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2019)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// BuiltInDocumentProperties and CustomDocumentProperties both come back as plain IDispatch
        /// objects typed object. Their members can be reached only by late binding from this
        /// interface.
        /// </summary>
        [DispId(2020)]
        object BuiltInDocumentProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2020)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2021)]
        object CustomDocumentProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2021)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// The dispatch identifier jumps from 2021 to 2023. Identifiers only need to be unique, and
        /// the vtable slot depends on declaration order, not on these numbers.
        /// </summary>
        [DispId(2023)]
        Microsoft.Office.Core.MsoTriState ReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2023)]
            get;
        }

        [DispId(2024)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2025)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2026)]
        string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2026)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Saved declares both accessors under one DispId, so it can be read and assigned. The
        /// getter comes first, then the setter, and that order fixes their vtable slots. The
        /// setter's [param: In] marks the value as input only.
        /// </summary>
        [DispId(2027)]
        Microsoft.Office.Core.MsoTriState Saved
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2027)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2027)]
            [param: In]
            set;
        }

        [DispId(2028)]
        Microsoft.Office.Interop.PowerPoint.PpDirection LayoutDirection
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2028)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2028)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.PowerPoint.DocumentWindow NewWindow();

        /// <summary>
        /// Two styles of default appear here. Optional with DefaultParameterValue is honored by C#
        /// as an optional parameter, and Method and HeaderInfo use plain C# defaults; both work the
        /// same for callers. For example, FollowHyperlink(address) sends an empty SubAddress,
        /// NewWindow false, AddHistory true, an empty ExtraInfo, msoMethodGet and an empty
        /// HeaderInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2030)]
        void FollowHyperlink([In, MarshalAs(UnmanagedType.BStr)] string Address, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string SubAddress, [In, Optional, DefaultParameterValue(false)] bool NewWindow, [In, Optional, DefaultParameterValue(true)] bool AddHistory, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string ExtraInfo, [In] Microsoft.Office.Core.MsoExtraInfoMethod Method = Microsoft.Office.Core.MsoExtraInfoMethod.msoMethodGet, [In, MarshalAs(UnmanagedType.BStr)] string HeaderInfo = "");

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2031)]
        void AddToFavorites();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2032)]
        void Unused();

        [DispId(2033)]
        Microsoft.Office.Interop.PowerPoint.PrintOptions PrintOptions
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2033)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// PrintOut's defaults are fixed in this declaration. From and To default to -1,
        /// PrintToFile to an empty string and Copies to 0. Collate defaults to -99 cast to
        /// MsoTriState, which is sent as that raw integer rather than as a named member. A call
        /// with no arguments forwards exactly these values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2034)]
        void PrintOut([In, Optional, DefaultParameterValue(-1)] int From, [In, Optional, DefaultParameterValue(-1)] int To, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string PrintToFile, [In, Optional, DefaultParameterValue(0)] int Copies, [In] Microsoft.Office.Core.MsoTriState Collate = (Microsoft.Office.Core.MsoTriState)(-99));

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2035)]
        void Save();

        /// <summary>
        /// SaveAs and SaveCopyAs have identical signatures, and only FileName is required.
        /// FileFormat defaults to ppSaveAsDefault and EmbedTrueTypeFonts to msoTriStateMixed. So
        /// SaveAs(name) passes those two enum values along with the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2036)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType FileFormat = Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, [In] Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = Microsoft.Office.Core.MsoTriState.msoTriStateMixed);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2037)]
        void SaveCopyAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType FileFormat = Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, [In] Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = Microsoft.Office.Core.MsoTriState.msoTriStateMixed);

        /// <summary>
        /// Path and FilterName are both required BSTRs. ScaleWidth and ScaleHeight default to 0
        /// when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2038)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string FilterName, [In, Optional, DefaultParameterValue(0)] int ScaleWidth, [In, Optional, DefaultParameterValue(0)] int ScaleHeight);

        /// <summary>
        /// Close takes no arguments and returns nothing, so a failure shows up only as an
        /// exception. Releasing the managed wrapper is a separate step, done through
        /// Marshal.ReleaseComObject or left to garbage collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2039)]
        void Close();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2040)]
        void SetUndoText([In, MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Container is returned as IDispatch, so like Parent it is reachable only through late
        /// binding.
        /// </summary>
        [DispId(2041)]
        object Container
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2041)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2042)]
        Microsoft.Office.Core.MsoTriState DisplayComments
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2042)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2042)]
            [param: In]
            set;
        }

        [DispId(2043)]
        Microsoft.Office.Interop.PowerPoint.PpFarEastLineBreakLevel FarEastLineBreakLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2043)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2043)]
            [param: In]
            set;
        }

        /// <summary>
        /// Both accessors of NoLineBreakBefore and NoLineBreakAfter marshal as BSTR. The getter
        /// gets this through the return attribute and the setter through the param attribute.
        /// Dropping either attribute would change how the string crosses.
        /// </summary>
        [DispId(2044)]
        string NoLineBreakBefore
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2044)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2044)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2045)]
        string NoLineBreakAfter
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2045)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2045)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2046)]
        void UpdateLinks();

        [DispId(2047)]
        Microsoft.Office.Interop.PowerPoint.SlideShowWindow SlideShowWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2047)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2048)]
        Microsoft.Office.Core.MsoFarEastLineBreakLanguageID FarEastLineBreakLanguage
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2048)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2048)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2049)]
        void WebPagePreview();

        [DispId(2050)]
        Microsoft.Office.Core.MsoLanguageID DefaultLanguageID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2050)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2050)]
            [param: In]
            set;
        }

        /// <summary>
        /// CommandBars, HTMLProject, Signatures, Permission, SharedWorkspace, Sync and
        /// DocumentLibraryVersions use types from Microsoft.Office.Core. Callers therefore need
        /// that interop namespace available alongside this one.
        /// </summary>
        [DispId(2051)]
        Microsoft.Office.Core.CommandBars CommandBars
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2051)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2052)]
        Microsoft.Office.Interop.PowerPoint.PublishObjects PublishObjects
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2052)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2053)]
        Microsoft.Office.Interop.PowerPoint.WebOptions WebOptions
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2053)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2054)]
        Microsoft.Office.Core.HTMLProject HTMLProject
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2054)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// cp is an MsoEncoding enum passed by value with no MarshalAs, so it crosses as its
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2055)]
        void ReloadAs([In] Microsoft.Office.Core.MsoEncoding cp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2056)]
        void MakeIntoTemplate([In] Microsoft.Office.Core.MsoTriState IsDesignTemplate);

        [DispId(2057)]
        Microsoft.Office.Core.MsoTriState EnvelopeVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2057)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2057)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2058)]
        void sblt([In, MarshalAs(UnmanagedType.BStr)] string s);

        [DispId(2059)]
        Microsoft.Office.Core.MsoTriState VBASigned
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2059)]
            get;
        }

        [DispId(2061)]
        Microsoft.Office.Core.MsoTriState SnapToGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2061)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2061)]
            [param: In]
            set;
        }

        /// <summary>
        /// GridDistance is the only float member here. It crosses as a 4-byte single in both
        /// directions with no conversion.
        /// </summary>
        [DispId(2062)]
        float GridDistance
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2062)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2062)]
            [param: In]
            set;
        }

        [DispId(2063)]
        Microsoft.Office.Interop.PowerPoint.Designs Designs
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2063)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2064)]
        void Merge([In, MarshalAs(UnmanagedType.BStr)] string Path);

        /// <summary>
        /// Comments and MakePublic are object parameters marshaled as VARIANTs through
        /// UnmanagedType.Struct. When a C# caller omits them, Type.Missing is passed, and it
        /// reaches the native side as a missing-argument VARIANT. SaveChanges defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2065)]
        void CheckIn([In, Optional, DefaultParameterValue(true)] bool SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Comments, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MakePublic);

        /// <summary>
        /// No MarshalAs is given, so the bool result uses default COM interface marshaling and is
        /// converted from a VARIANT_BOOL. The bool parameters elsewhere in this interface are
        /// handled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2066)]
        bool CanCheckIn();

        [DispId(2067)]
        Microsoft.Office.Core.SignatureSet Signatures
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2067)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2068)]
        Microsoft.Office.Core.MsoTriState RemovePersonalInformation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2068)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2068)]
            [param: In]
            set;
        }

        /// <summary>
        /// Recipients and Subject default to empty strings and ShowMessage to true.
        /// IncludeAttachment is a VARIANT that is sent as missing when omitted, as with CheckIn's
        /// object parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2069)]
        void SendForReview([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Recipients, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Subject, [In, Optional, DefaultParameterValue(true)] bool ShowMessage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IncludeAttachment);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2070)]
        void ReplyWithChanges([In, Optional, DefaultParameterValue(true)] bool ShowMessage);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2071)]
        void EndReview();

        /// <summary>
        /// HasRevisionInfo is typed as the PpRevisionInfo enum, not bool, so callers compare it
        /// against that enum's members.
        /// </summary>
        [DispId(2072)]
        Microsoft.Office.Interop.PowerPoint.PpRevisionInfo HasRevisionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2072)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2073)]
        void AddBaseline([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2074)]
        void RemoveBaseline();

        /// <summary>
        /// The four PasswordEncryption properties declare only getters, so none of them can be
        /// assigned through this interface.
        /// </summary>
        [DispId(2075)]
        string PasswordEncryptionProvider
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2076)]
        string PasswordEncryptionAlgorithm
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2076)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2077)]
        int PasswordEncryptionKeyLength
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2077)]
            get;
        }

        [DispId(2078)]
        bool PasswordEncryptionFileProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2078)]
            get;
        }

        /// <summary>
        /// Its four parameters mirror, in type and order, the four read-only properties above.
        /// Provider and algorithm go as BSTRs, the key length as an int and the last flag as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2079)]
        void SetPasswordEncryptionOptions([In, MarshalAs(UnmanagedType.BStr)] string PasswordEncryptionProvider, [In, MarshalAs(UnmanagedType.BStr)] string PasswordEncryptionAlgorithm, [In] int PasswordEncryptionKeyLength, [In] bool PasswordEncryptionFileProperties);

        /// <summary>
        /// Password and WritePassword are read-write BSTR properties declared like
        /// NoLineBreakBefore. Each uses one DispId for both accessors.
        /// </summary>
        [DispId(2080)]
        string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2080)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2080)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2081)]
        string WritePassword
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2081)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2081)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2082)]
        Microsoft.Office.Core.Permission Permission
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2082)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2083)]
        Microsoft.Office.Core.SharedWorkspace SharedWorkspace
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2083)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2084)]
        Microsoft.Office.Core.Sync Sync
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2084)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// All three parameters are optional. ShowMessage defaults to false here, unlike the true
        /// default in SendForReview and ReplyWithChanges, so omitting it sends a different value
        /// depending on which method is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2085)]
        void SendFaxOverInternet([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Recipients, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Subject, [In, Optional, DefaultParameterValue(false)] bool ShowMessage);

        [DispId(2086)]
        Microsoft.Office.Core.DocumentLibraryVersions DocumentLibraryVersions
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2086)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
