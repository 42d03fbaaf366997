namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Animation timeline of a slide. There is one main sequence, plus the interactive sequences
    /// held in their own collection.
    /// </summary>
    public interface TimeLine {
        // Source: PowerPoint.TimeLine.Application: Application
        Application Application { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TimeLine.InteractiveSequences: Sequences
        Sequences InteractiveSequences { get; }
        
        // Source: PowerPoint.TimeLine.MainSequence: Sequence
        Sequence MainSequence { get; }
        
        // Source: PowerPoint.TimeLine.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TimeLine.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
