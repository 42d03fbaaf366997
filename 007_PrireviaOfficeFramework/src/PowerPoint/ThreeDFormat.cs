namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// 3-D effect of a shape. Application is typed as object, not Application. Rotation can be set
    /// outright through RotationX and RotationY, or changed relatively with the Increment methods;
    /// ResetRotation undoes both. PresetExtrusionDirection and PresetThreeDFormat have no setter,
    /// so they are changed only through SetExtrusionDirection and SetThreeDFormat. Visible turns
    /// the whole effect on or off.
    /// </summary>
    public interface ThreeDFormat {
        // Source: PowerPoint.ThreeDFormat.Application: Application
        object Application { get; }
        
        // Source: PowerPoint.ThreeDFormat.Creator: Int32
        int Creator { get; }
        
        // Source: PowerPoint.ThreeDFormat.Depth: Single
        float Depth { get; set; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.ThreeDFormat.ExtrusionColor: ColorFormat
        ColorFormat ExtrusionColor { get; }
        
        // Source: PowerPoint.ThreeDFormat.ExtrusionColorType: MsoExtrusionColorType
        Prirevia.Office.Framework.Core.MsoExtrusionColorType ExtrusionColorType { get; set; }
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.ThreeDFormat.IncrementRotationX(Single): Void
        void IncrementRotationX(float Increment);
        
        // Source: PowerPoint.ThreeDFormat.IncrementRotationY(Single): Void
        void IncrementRotationY(float Increment);
        
        // Source: PowerPoint.ThreeDFormat.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.ThreeDFormat.Perspective: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState Perspective { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.PresetExtrusionDirection: MsoPresetExtrusionDirection
        Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection { get; }
        
        // Source: PowerPoint.ThreeDFormat.PresetLightingDirection: MsoPresetLightingDirection
        Prirevia.Office.Framework.Core.MsoPresetLightingDirection PresetLightingDirection { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.PresetLightingSoftness: MsoPresetLightingSoftness
        Prirevia.Office.Framework.Core.MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.PresetMaterial: MsoPresetMaterial
        Prirevia.Office.Framework.Core.MsoPresetMaterial PresetMaterial { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.PresetThreeDFormat: MsoPresetThreeDFormat
        Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat { get; }
        
        // Source: PowerPoint.ThreeDFormat.ResetRotation(): Void
        void ResetRotation();
        
        // Source: PowerPoint.ThreeDFormat.RotationX: Single
        float RotationX { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.RotationY: Single
        float RotationY { get; set; }
        
        // Source: PowerPoint.ThreeDFormat.SetExtrusionDirection(MsoPresetExtrusionDirection): Void
        void SetExtrusionDirection(Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection);
        
        // Source: PowerPoint.ThreeDFormat.SetThreeDFormat(MsoPresetThreeDFormat): Void
        void SetThreeDFormat(Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat);
        
        // Source: PowerPoint.ThreeDFormat.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.ThreeDFormat.Visible: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState Visible { get; set; }
    }
}
