namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Sound tied to a transition or action. It can be set by Name or Type, or loaded from a file
    /// with ImportFromFile.
    /// </summary>
    public interface SoundEffect {
        // Source: PowerPoint.SoundEffect.Application: Application
        Application Application { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SoundEffect.ImportFromFile(String): Void
        void ImportFromFile(String FileName);
        
        // Source: PowerPoint.SoundEffect.Name: String
        string Name { get; set; }
        
        // Source: PowerPoint.SoundEffect.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SoundEffect.Play(): Void
        void Play();
        
        // Source: PowerPoint.SoundEffect.Type: PpSoundEffectType
        PpSoundEffectType Type { get; set; }
        
        // Source: PowerPoint.SoundEffect.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
