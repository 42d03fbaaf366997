/*
 * Describes the fill of a shape as a contract. The properties that report the gradient, pattern,
 * texture and fill kind have no setters, so those settings are written only through the void
 * methods, such as Solid, Patterned, the three gradient calls, PresetTextured, UserPicture and
 * UserTextured. ForeColor, BackColor, Transparency and Visible are the parts that can be changed
 * by assignment. UnderlyingCOMObject is typed only as object, so callers must cast what it
 * returns.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface FillFormat {
        
        object Application {
            get;
        }
        
        ColorFormat BackColor {
            get;
            set;
        }
        
        void Background();
        
        int Creator {
            get;
        }
        
        /// <summary>
        /// Redeclaring Equals and GetHashCode lets callers compare through the interface type, and
        /// any class already meets both through its inheritance from object.
        /// </summary>
        bool Equals(object x);
        
        ColorFormat ForeColor {
            get;
            set;
        }
        
        int GetHashCode();
        
        Prirevia.Office.Framework.Core.MsoGradientColorType GradientColorType {
            get;
        }
        
        float GradientDegree {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoGradientStyle GradientStyle {
            get;
        }
        
        int GradientVariant {
            get;
        }
        
        /// <summary>
        /// OneColorGradient, TwoColorGradient and PresetGradient are the only writers of gradient
        /// state, because GradientStyle, GradientVariant and GradientDegree are read-only.
        /// </summary>
        void OneColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, float Degree);
        
        object Parent {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoPatternType Pattern {
            get;
        }
        
        void Patterned(Prirevia.Office.Framework.Core.MsoPatternType Pattern);
        
        void PresetGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType);
        
        Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture {
            get;
        }
        
        void PresetTextured(Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture);
        
        void Solid();
        
        string TextureName {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTextureType TextureType {
            get;
        }
        
        float Transparency {
            get;
            set;
        }
        
        void TwoColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant);
        
        Prirevia.Office.Framework.Core.MsoFillType Type {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        /// <summary>
        /// The picture path is a plain string, and the interface sets no rule on its form.
        /// </summary>
        void UserPicture(string PictureFile);
        
        void UserTextured(string TextureFile);
        
        Prirevia.Office.Framework.Core.MsoTriState Visible {
            get;
            set;
        }
    }
}
