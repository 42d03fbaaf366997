namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Sound held by a media shape. Unlike most wrappers here, it exposes neither Application nor
    /// Parent. Export reports the format it wrote.
    /// </summary>
    public interface SoundFormat {
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.SoundFormat.Export(String): PpSoundFormatType
        PpSoundFormatType Export(String FileName);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SoundFormat.Import(String): Void
        void Import(String FileName);
        
        // Source: PowerPoint.SoundFormat.Play(): Void
        void Play();
        
        // Source: PowerPoint.SoundFormat.SourceFullName: String
        string SourceFullName { get; }
        
        // Source: PowerPoint.SoundFormat.Type: PpSoundFormatType
        PpSoundFormatType Type { get; }
        
        // Source: PowerPoint.SoundFormat.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
