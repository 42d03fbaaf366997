namespace Prirevia.Office.Framework.Word {
    using global::System;

    /// <summary>
    /// Add-ins loaded in the word processor. Add and get_Item take their object arguments by ref,
    /// as the source methods do, so callers must pass variables, not literals. Unload's bool
    /// chooses whether entries also leave the list.
    /// </summary>
    public interface AddIns {
        // Source: Word.AddIns.Add(String, Object): AddIn
        AddIn Add(String FileName, ref object Install);
        
        // Source: Word.AddIns.Application: _Application
        Application Application { get; }
        
        // Source: Word.AddIns.Count: Int32
        int Count { get; }
        
        // Source: Word.AddIns.Creator: Int32
        int Creator { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: Word.AddIns.GetEnumerator(): IEnumerator
        global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: Word.AddIns.get_Item(Object): AddIn
        AddIn get_Item(ref  object Index);
        
        // Source: Word.AddIns.Parent: Object
        object Parent { get; }
        
        // Source: Word.AddIns.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: Word.AddIns.Unload(Boolean): Void
        void Unload(bool RemoveFromList);
    }
}
