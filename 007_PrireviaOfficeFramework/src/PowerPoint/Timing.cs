namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Timing of one animation effect. Durations and delays are floats. RepeatCount is an int,
    /// while RepeatDuration is a float. TriggerShape goes with TriggerType when the effect starts
    /// from a shape.
    /// </summary>
    public interface Timing {
        // Source: PowerPoint.Timing.Accelerate: Single
        float Accelerate { get; set; }
        
        // Source: PowerPoint.Timing.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.Timing.AutoReverse: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState AutoReverse { get; set; }
        
        // Source: PowerPoint.Timing.Decelerate: Single
        float Decelerate { get; set; }
        
        // Source: PowerPoint.Timing.Duration: Single
        float Duration { get; set; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.Timing.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.Timing.RepeatCount: Int32
        int RepeatCount { get; set; }
        
        // Source: PowerPoint.Timing.RepeatDuration: Single
        float RepeatDuration { get; set; }
        
        // Source: PowerPoint.Timing.Restart: MsoAnimEffectRestart
        MsoAnimEffectRestart Restart { get; set; }
        
        // Source: PowerPoint.Timing.RewindAtEnd: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState RewindAtEnd { get; set; }
        
        // Source: PowerPoint.Timing.SmoothEnd: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState SmoothEnd { get; set; }
        
        // Source: PowerPoint.Timing.SmoothStart: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState SmoothStart { get; set; }
        
        // Source: PowerPoint.Timing.Speed: Single
        float Speed { get; set; }
        
        // Source: PowerPoint.Timing.TriggerDelayTime: Single
        float TriggerDelayTime { get; set; }
        
        // Source: PowerPoint.Timing.TriggerShape: Shape
        Shape TriggerShape { get; set; }
        
        // Source: PowerPoint.Timing.TriggerType: MsoAnimTriggerType
        MsoAnimTriggerType TriggerType { get; set; }
        
        // Source: PowerPoint.Timing.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
