namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Defines the <see cref="NewEventHandler" />.
    /// </summary>
    public delegate void NewEventHandler();
    
    /// <summary>
    /// Defines the <see cref="OCXEvents_GotFocusEventHandler" />.
    /// </summary>
    public delegate void OCXEvents_GotFocusEventHandler();
    
    /// <summary>
    /// Defines the <see cref="OCXEvents_LostFocusEventHandler" />.
    /// </summary>
    public delegate void OCXEvents_LostFocusEventHandler();

    /// <summary>
    /// The OLEControl interface.
    /// </summary>
    public interface OLEControl
    {
        /// <summary>
        /// Defines the GotFocus.
        /// </summary>
        event OCXEvents_GotFocusEventHandler GotFocus;

        /// <summary>
        /// Defines the LostFocus.
        /// </summary>
        event OCXEvents_LostFocusEventHandler LostFocus;

        /// <summary>
        /// The Activate method.
        /// </summary>
        void Activate();

        /// <summary>
        /// Gets or sets the AltHTML property.
        /// </summary>
        string AltHTML { get; set; }

        /// <summary>
        /// Gets the Automation property.
        /// </summary>
        object Automation { get; }

        /// <summary>
        /// The Copy method.
        /// </summary>
        void Copy();

        /// <summary>
        /// The Cut method.
        /// </summary>
        void Cut();

        /// <summary>
        /// The Delete method.
        /// </summary>
        void Delete();

        /// <summary>
        /// The Equals method.
        /// </summary>
        /// <param name="x">The x<see cref="object"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool Equals(object x);

        /// <summary>
        /// The GetHashCode method.
        /// </summary>
        /// <returns>The <see cref="int"/>.</returns>
        int GetHashCode();

        /// <summary>
        /// Gets or sets the Height property.
        /// </summary>
        float Height { get; set; }

        /// <summary>
        /// Gets or sets the Left property.
        /// </summary>
        float Left { get; set; }

        /// <summary>
        /// Gets or sets the Name property.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The Select method.
        /// </summary>
        void Select();

        /// <summary>
        /// Gets or sets the Top property.
        /// </summary>
        float Top { get; set; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Gets or sets the Width property.
        /// </summary>
        float Width { get; set; }
    }
}
