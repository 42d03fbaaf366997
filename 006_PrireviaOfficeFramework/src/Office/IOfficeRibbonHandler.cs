using System;
using System.Drawing;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Handler that converts office ribbon xml ID path to content and generates Xml.
    /// Office only is interested in one instance of this interface for the entire process.
    /// </summary>
    public interface IOfficeRibbonHandler
    {
        /// <summary>
        /// Get the id of the tab on the ribbon, if custom.
        /// </summary>
        string RibbonTab { get; }
        /// <summary>
        /// Called to get the enabled state of an element "part1/part2/part3"
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// can be null
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        bool GetEnabled(String[] segments, string tag = "");

        /// <summary>
        /// Sets whether a UI element is visible or hidden.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// can be null
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        bool GetVisible(String[] segments, string tag = "");

        /// <summary>
        /// Returns the input string that appears when hovering over a UI.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// can be null
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        string GetDescription(string[] segments, string tag = "");


        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        string GetLabel(string[] segments, string tag = "");


        /// <summary>
        /// Returns the input string that appears when hovering over a UI.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// can be null
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        string GetScreenTip(string[] segments, string tag = "");

        /// <summary>
        /// Returns the input string that appears when hovering over a UI.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// can be null
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        string GetSuperTip(string[] segments, string tag = "");

        /// <summary>
        /// Returns the content of the UI element.
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        string GetContent(string[] segments, string tag = "");

        /// <summary>
        /// Returns the text description of a item in a item collection
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// 
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="segments"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        string GetItemLabel(string[] segments, int index, string tag = "");

        /// <summary>
        /// Unlike the other item callbacks, the tag has no default here, so every implementation
        /// and caller must pass it explicitly.
        /// </summary>
        String GetItemID(string[] segments, int index, string tag);



        /// <summary>
        /// Returns the item count of a item collection.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        int GetItemCount(string[] segments, string tag = "");

        /// <summary>
        /// Returns the selected item in a collection.
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        String GetSelectedItemID(string[] segments);

        /// <summary>
        /// Returns the initial toggle state, false not toggled, true otherwise.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        bool GetPressed(string[] segments, string tag = "");



        /// <summary>
        /// returns an image based on string representing the image name and the type of image requested.
        /// </summary>
        /// <param name="segments"></param>
        /// <returns></returns>
        Image GetImage(string[] segments, string tag = "");

        /// <summary>
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// </summary>
        /// <param name="segments"></param>
       void OnAction(string[] segments, string tag = "");

        /// <summary>
        /// This is called when a toggle button is pressed or unpressed.
        /// The pressedState is false for unpressed, true for state.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// </summary>
        /// <param name="segments"></param>
        /// <param name="pressedState"></param>
        void OnPressed(string[] segments, bool pressedState, string tag = "");


        /// <summary>
        /// Called when a user changes the selection in the dropdown.
        /// Segments refer to path in Ribbon.xml starting after Ribbon/Tab/
        /// </summary>
        /// <param name="segments"></param>
        /// <param name="selectedId"></param>
        /// <param name="selectedIndex"></param>
        void OnSelection(string[] segments, String selectedId, int selectedIndex);


        /// <summary>
        /// Invalidate occurs when the UI on the ribbon requires updating (changes enabled state, label... etc)
        /// Segments indicate the path in the XML to the element.
        /// </summary>
        event EventHandler<RibbonEventArgs> Invalidate;

    }
}
