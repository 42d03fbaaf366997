namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Transition and advance timing for a slide. AdvanceTime is a float and only comes into play
    /// when AdvanceOnTime is set. SoundEffect is get-only here, so the sound is changed through the
    /// returned object rather than by replacing it.
    /// </summary>
    public interface SlideShowTransition {
        // Source: PowerPoint.SlideShowTransition.AdvanceOnClick: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState AdvanceOnClick { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.AdvanceOnTime: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState AdvanceOnTime { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.AdvanceTime: Single
        float AdvanceTime { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.SlideShowTransition.EntryEffect: PpEntryEffect
        PpEntryEffect EntryEffect { get; set; }
        
        /// <summary>
        /// Equality is declared per wrapper so that implementations can compare what they wrap.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideShowTransition.Hidden: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState Hidden { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.LoopSoundUntilNext: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState LoopSoundUntilNext { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideShowTransition.SoundEffect: SoundEffect
        SoundEffect SoundEffect { get; }
        
        // Source: PowerPoint.SlideShowTransition.Speed: PpTransitionSpeed
        PpTransitionSpeed Speed { get; set; }
        
        // Source: PowerPoint.SlideShowTransition.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
