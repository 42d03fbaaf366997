namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// The Page interface.
    /// </summary>
    public interface Page
    {
        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// Gets the Breaks property.
        /// </summary>
        Breaks Breaks { get; }

        /// <summary>
        /// Gets the Creator property.
        /// </summary>
        int Creator { get; }
        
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
        /// Gets the Height property.
        /// </summary>
        int Height { get; }

        /// <summary>
        /// Gets the Left property.
        /// </summary>
        int Left { get; }

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// Gets the Rectangles property.
        /// </summary>
        Rectangles Rectangles { get; }

        /// <summary>
        /// Gets the Top property.
        /// </summary>
        int Top { get; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Gets the Width property.
        /// </summary>
        int Width { get; }
    }
}
