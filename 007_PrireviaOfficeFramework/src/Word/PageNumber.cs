namespace Prirevia.Office.Framework.Word
{
    using global::System;

    /// <summary>
    /// The PageNumber interface.
    /// </summary>
    public interface PageNumber
    {
        /// <summary>
        /// Gets or sets the Alignment property.
        /// </summary>
        WdPageNumberAlignment Alignment { get; set; }

        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// The Copy method.
        /// </summary>
        void Copy();

        /// <summary>
        /// Gets the Creator property.
        /// </summary>
        int Creator { get; }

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
        /// Gets the Index property.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// The Select method.
        /// </summary>
        void Select();

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }
    }
}
