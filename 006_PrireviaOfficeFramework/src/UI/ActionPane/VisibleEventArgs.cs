using System;

namespace Prirevia.Office.Framework.UI.ActionPane {

    /// <summary>Visible event satus</summary>    
    public class VisibleEventArgs : EventArgs {
    
        /// <summary>Initializes a new instance of the VisibleEventArgs class.</summary>
        /// <param name="visible">Indicates the visiblity of the panel</param>
        public VisibleEventArgs(bool visible) {
            this.Visible = visible;
        }
        
        /// <summary>The state of the panel visibilty</summary>
        public bool Visible { get; private set; }
    }
}
