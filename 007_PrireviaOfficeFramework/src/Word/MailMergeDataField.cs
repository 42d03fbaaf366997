namespace Prirevia.Office.Framework.Word
{
    using global::System;

    /// <summary>
    /// The MailMergeDataField interface.
    /// </summary>
    public interface MailMergeDataField
    {
        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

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
        /// Gets the Index property.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets the Name property.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Gets the Value property.
        /// </summary>
        string Value { get; }
    }
}
