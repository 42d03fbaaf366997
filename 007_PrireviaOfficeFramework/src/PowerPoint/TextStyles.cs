namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Text styles of a master. It is indexed by PpTextStyleType rather than by position, so each
    /// style type maps to a single entry.
    /// </summary>
    public interface TextStyles {
        // Source: PowerPoint.TextStyles.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.TextStyles.Count: Int32
        int Count { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TextStyles.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextStyles.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextStyles.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }

        
        // Source: PowerPoint.TextStyles.get_Item(PpTextStyleType): TextStyle
        TextStyle this[PpTextStyleType Index] { get; }
    }
}
