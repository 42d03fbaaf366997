/*
 * Declares the contract for 3-D formatting settings: depth, extrusion colour, perspective,
 * lighting, material and X/Y rotation. It also carries Application, Creator and Parent links and
 * an UnderlyingCOMObject accessor.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// ThreeDFormat Interface
	/// </summary>
	public interface ThreeDFormat
	{
		object Application {get;}
		int Creator{get;}
		float Depth {get;set;}
		bool Equals(object x);
		ColorFormat ExtrusionColor {get;}
		MsoExtrusionColorType ExtrusionColorType {get;set;}
		int GetHashCode();
		void IncrementRotationX(float Increment);
		void IncrementRotationY(float Increment);
		object Parent {get;}
		MsoTriState Perspective {get;set;}
		/// <summary>
		/// PresetExtrusionDirection has no setter, so SetExtrusionDirection is the only member that
		/// accepts this enum as input. PresetThreeDFormat and SetThreeDFormat follow the same
		/// pattern.
		/// </summary>
		MsoPresetExtrusionDirection PresetExtrusionDirection {get;}
		MsoPresetLightingDirection PresetLightingDirection {get;set;}
		MsoPresetLightingSoftness PresetLightingSoftness {get;set;}
		MsoPresetMaterial PresetMaterial {get;set;}
		MsoPresetThreeDFormat PresetThreeDFormat {get;}
		void ResetRotation();
		float RotationX {get;set;}
		float RotationY {get;set;}
		void SetExtrusionDirection(MsoPresetExtrusionDirection PresetExtrusionDirection);
		void SetThreeDFormat(MsoPresetThreeDFormat PresetThreeDFormat);
		object UnderlyingCOMObject{get;}
		MsoTriState Visible {get;set;}
	}
}
