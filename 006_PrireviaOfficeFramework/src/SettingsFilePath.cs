namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Steps given to a nesting save counter: a UI step and the Default step that closes it, so
    /// the settings are written once the pair is complete.
    /// </summary>
    public static class SettingsFilePath
    {
        public static class SaveType
        {
            public const int UI = 1;
            public const int Default = -1;
        }
    }
}
