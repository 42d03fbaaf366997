namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBarPopup interface
    /// </summary>
    public interface CommandBarPopup : CommandBarControl
    {

        CommandBar CommandBar { get; }

        CommandBarControls Controls { get; }

        /// <summary>
        /// Sets how this popup merges with the menus of an embedded object.
        /// </summary>
        MsoOLEMenuGroup OLEMenuGroup { get; set; }
    }
}
