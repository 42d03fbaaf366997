namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Name/value tags stored on a slide, shape or deck. Name and Value read by int position, while
    /// the indexer reads by string name. AddBinary takes a file path rather than a value.
    /// </summary>
    public interface Tags {
        // Source: PowerPoint.Tags.Add(String, String): Void
        void Add(String Name, String Value);
        
        // Source: PowerPoint.Tags.AddBinary(String, String): Void
        void AddBinary(String Name, String FilePath);
        
        // Source: PowerPoint.Tags.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.Tags.BinaryValue(String): Int32
        int BinaryValue(String Name);
        
        // Source: PowerPoint.Tags.Count: Int32
        int Count { get; }
        
        // Source: PowerPoint.Tags.Delete(String): Void
        void Delete(String Name);
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.Tags.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.Tags.Name(Int32): String
        string Name(int Index);
        
        // Source: PowerPoint.Tags.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.Tags.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.Tags.Value(Int32): String
        string Value(int Index);
        
        // Source: PowerPoint.Tags.get_Item(String): String
        string this[string Index] { get; }
    }
}
