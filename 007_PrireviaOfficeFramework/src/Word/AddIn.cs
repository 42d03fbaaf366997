namespace Prirevia.Office.Framework.Word {
    using global::System;

    /// <summary>
    /// A word-processor add-in. Installed is the only writable member. Autoload and Compiled use
    /// plain bool, not the tri-state type used on the slide side. The source Application type is
    /// _Application, mapped here to this layer's Application.
    /// </summary>
    public interface AddIn {
        // Source: Word.AddIn.Application: _Application
        Application Application { get; }
        
        // Source: Word.AddIn.Autoload: Boolean
        bool Autoload { get; }
        
        // Source: Word.AddIn.Compiled: Boolean
        bool Compiled { get; }
        
        // Source: Word.AddIn.Creator: Int32
        int Creator { get; }
        
        // Source: Word.AddIn.Delete(): Void
        void Delete();
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped add-in.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: Word.AddIn.Index: Int32
        int Index { get; }
        
        // Source: Word.AddIn.Installed: Boolean
        bool Installed { get; set; }
        
        // Source: Word.AddIn.Name: String
        string Name { get; }
        
        // Source: Word.AddIn.Parent: Object
        object Parent { get; }
        
        // Source: Word.AddIn.Path: String
        string Path { get; }
        
        // Source: Word.AddIn.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
