namespace Prirevia.Office.Framework.Word
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// The MailMergeFieldNames interface.
    /// </summary>
    public interface MailMergeFieldNames
    {
        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// Gets the Count property.
        /// </summary>
        int Count { get; }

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
        /// The get_Item method.
        /// </summary>
        /// <param name="Index">The Index<see cref="object"/>.</param>
        /// <returns>The <see cref="MailMergeFieldName"/>.</returns>
        MailMergeFieldName get_Item(ref object Index);

        /// <summary>
        /// The GetEnumerator method.
        /// </summary>
        /// <returns>The <see cref="IEnumerator"/>.</returns>
        IEnumerator GetEnumerator();

        /// <summary>
        /// The GetHashCode method.
        /// </summary>
        /// <returns>The <see cref="int"/>.</returns>
        int GetHashCode();

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }
    }
}
