namespace Prirevia.Office.Framework.Word {
    using global::System;

    /// <summary>
    /// Adjustment values of a word-processor shape. They are read and written as floats through an
    /// int indexer.
    /// </summary>
    public interface Adjustments {
        // Source: Word.Adjustments.Application: _Application
        Application Application { get; }
        
        // Source: Word.Adjustments.Count: Int32
        int Count { get; }
        
        // Source: Word.Adjustments.Creator: Int32
        int Creator { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: Word.Adjustments.Parent: Object
        object Parent { get; }
        
        // Source: Word.Adjustments.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: Word.Adjustments.get_Item(Int32): Single
        float this[int Index] { get; set; }
    }
}
