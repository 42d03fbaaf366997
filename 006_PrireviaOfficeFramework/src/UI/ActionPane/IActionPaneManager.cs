using System;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.ActionPane
{
    /// <summary>
    /// The ActionPaneManager handles the displaying of all of the tabs in the ActionPane.
    /// This interface is what allows the tabs to be accessed by the UIManager which in turn allows the UIManager to add tabs and control what should be displayed.  
    /// </summary>
    public interface IActionPaneManager
    {
        /// <summary>
        /// Add this as the first active Plugin.
        /// </summary>
        void Start();

        /// <summary>
        /// Adds a plugins utility plane to the set of action planes.
        /// </summary>
        /// <param name="control">     The control. </param>
        void AddActionPane(UserControl control);

        /// <summary>
        /// Adds a plugins utility plane to the set of action planes.
        /// </summary>
        /// <param name="control">     The control. </param>
        void AddOverviewPane(UserControl control);

        /// <summary>
        /// Removes the action panes when the manager shuts down.
        /// </summary>
        void End();

        /// <summary>
        /// Shows or hides the action pane.
        /// </summary>
        bool Visible {get;set;}

        /// <summary>
        /// Shows or hides the overview pane; whether one was added can be checked with
        /// OverviewExists.
        /// </summary>
        bool OverviewVisible {get;set;}

        /// <summary>
        /// True once an overview pane has been added.
        /// </summary>
        bool OverviewExists { get;}
        /// <summary>
        /// Raised when the overview pane changes.
        /// </summary>
        event EventHandler OverviewChanged;
    }
}
