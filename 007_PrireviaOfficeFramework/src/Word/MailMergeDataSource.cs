namespace Prirevia.Office.Framework.Word
{
    using global::System;

    /// <summary>
    /// The MailMergeDataSource interface.
    /// </summary>
    public interface MailMergeDataSource
    {
        /// <summary>
        /// Gets or sets the ActiveRecord property.
        /// </summary>
        WdMailMergeActiveRecord ActiveRecord { get; set; }

        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// The Close method.
        /// </summary>
        void Close();

        /// <summary>
        /// Gets the ConnectString property.
        /// </summary>
        string ConnectString { get; }

        /// <summary>
        /// Gets the Creator property.
        /// </summary>
        int Creator { get; }

        /// <summary>
        /// Gets the DataFields property.
        /// </summary>
        MailMergeDataFields DataFields { get; }

        /// <summary>
        /// The Equals method.
        /// </summary>
        /// <param name="x">The x<see cref="object"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool Equals(object x);

        /// <summary>
        /// Gets the FieldNames property.
        /// </summary>
        MailMergeFieldNames FieldNames { get; }

        /// <summary>
        /// The FindRecord method.
        /// </summary>
        /// <param name="FindText">The FindText<see cref="string"/>.</param>
        /// <param name="Field">The Field<see cref="object"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool FindRecord(string FindText, ref object Field);

        /// <summary>
        /// The FindRecord2000 method.
        /// </summary>
        /// <param name="FindText">The FindText<see cref="string"/>.</param>
        /// <param name="Field">The Field<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool FindRecord2000(string FindText, string Field);

        /// <summary>
        /// Gets or sets the FirstRecord property.
        /// </summary>
        int FirstRecord { get; set; }

        /// <summary>
        /// The GetHashCode method.
        /// </summary>
        /// <returns>The <see cref="int"/>.</returns>
        int GetHashCode();

        /// <summary>
        /// Gets the HeaderSourceName property.
        /// </summary>
        string HeaderSourceName { get; }

        /// <summary>
        /// Gets the HeaderSourceType property.
        /// </summary>
        WdMailMergeDataSource HeaderSourceType { get; }

        /// <summary>
        /// Gets or sets the Included property.
        /// </summary>
        bool Included { get; set; }

        /// <summary>
        /// Gets or sets the InvalidAddress property.
        /// </summary>
        bool InvalidAddress { get; set; }

        /// <summary>
        /// Gets or sets the InvalidComments property.
        /// </summary>
        string InvalidComments { get; set; }

        /// <summary>
        /// Gets or sets the LastRecord property.
        /// </summary>
        int LastRecord { get; set; }

        /// <summary>
        /// Gets the MappedDataFields property.
        /// </summary>
        MappedDataFields MappedDataFields { get; }

        /// <summary>
        /// Gets the Name property.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// Gets or sets the QueryString property.
        /// </summary>
        string QueryString { get; set; }

        /// <summary>
        /// Gets the RecordCount property.
        /// </summary>
        int RecordCount { get; }

        /// <summary>
        /// The SetAllErrorFlags method.
        /// </summary>
        /// <param name="Invalid">The Invalid<see cref="bool"/>.</param>
        /// <param name="InvalidComment">The InvalidComment<see cref="string"/>.</param>
        void SetAllErrorFlags(bool Invalid, string InvalidComment);

        /// <summary>
        /// The SetAllIncludedFlags method.
        /// </summary>
        /// <param name="Included">The Included<see cref="bool"/>.</param>
        void SetAllIncludedFlags(bool Included);

        /// <summary>
        /// Gets the TableName property.
        /// </summary>
        string TableName { get; }

        /// <summary>
        /// Gets the Type property.
        /// </summary>
        WdMailMergeDataSource Type { get; }

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }
    }
}
