namespace Prirevia.Office.Framework.Word
{
    using global::System;

    /// <summary>
    /// The MailMergeField interface.
    /// </summary>
    public interface MailMergeField
    {
        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
        Range Code { get; set; }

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
        /// Gets or sets the Locked property.
        /// </summary>
        bool Locked { get; set; }

        /// <summary>
        /// Gets the Next property.
        /// </summary>
        MailMergeField Next { get; }

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// Gets the Previous property.
        /// </summary>
        MailMergeField Previous { get; }

        /// <summary>
        /// The Select method.
        /// </summary>
        void Select();

        /// <summary>
        /// Gets the Type property.
        /// </summary>
        WdFieldType Type { get; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }
    }
}
