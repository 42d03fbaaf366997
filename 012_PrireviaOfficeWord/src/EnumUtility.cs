namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Translates between the framework's Word enums and the native ones; both carry Word's own values,
    /// so each conversion is a cast by number.
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// A cast never checks that the value is defined. A number with no named member in the
        /// target enum passes through unchanged instead of failing, so both enums must keep Word's
        /// numbers.
        /// </summary>
        public static WdTabLeader Convert_WdTabLeader(Microsoft.Office.Interop.Word.WdTabLeader value) { return (WdTabLeader)value; }
        public static Microsoft.Office.Interop.Word.WdTabLeader Convert_WdTabLeader(WdTabLeader value) { return (Microsoft.Office.Interop.Word.WdTabLeader)value; }
        public static WdPreferredWidthType Convert_WdPreferredWidthType(Microsoft.Office.Interop.Word.WdPreferredWidthType value) { return (WdPreferredWidthType)value; }
        public static Microsoft.Office.Interop.Word.WdPreferredWidthType Convert_WdPreferredWidthType(WdPreferredWidthType value) { return (Microsoft.Office.Interop.Word.WdPreferredWidthType)value; }
        public static WdTableDirection Convert_WdTableDirection(Microsoft.Office.Interop.Word.WdTableDirection value) { return (WdTableDirection)value; }
        public static Microsoft.Office.Interop.Word.WdTableDirection Convert_WdTableDirection(WdTableDirection value) { return (Microsoft.Office.Interop.Word.WdTableDirection)value; }
        public static WdCursorType Convert_WdCursorType(Microsoft.Office.Interop.Word.WdCursorType value) { return (WdCursorType)value; }
        public static Microsoft.Office.Interop.Word.WdCursorType Convert_WdCursorType(WdCursorType value) { return (Microsoft.Office.Interop.Word.WdCursorType)value; }
        /// <summary>
        /// WdCountry converts only from the native enum to the framework one.
        /// </summary>
        public static WdCountry Convert_WdCountry(Microsoft.Office.Interop.Word.WdCountry value) { return (WdCountry)value; }
        /// <summary>
        /// These three convert only from the framework enum to the native one.
        /// </summary>
        public static Microsoft.Office.Interop.Word.WdAutoFitBehavior Convert_WdAutoFitBehavior(WdAutoFitBehavior value) { return (Microsoft.Office.Interop.Word.WdAutoFitBehavior)value; }
        public static Microsoft.Office.Interop.Word.WdStyleSheetLinkType Convert_WdStyleSheetLinkType(WdStyleSheetLinkType value) { return (Microsoft.Office.Interop.Word.WdStyleSheetLinkType)value; }
        public static Microsoft.Office.Interop.Word.WdStyleSheetPrecedence Convert_WdStyleSheetPrecedence(WdStyleSheetPrecedence value) { return (Microsoft.Office.Interop.Word.WdStyleSheetPrecedence)value; }
    }
}
