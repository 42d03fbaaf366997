/*
 * Describes the character formatting of text. Style flags such as Bold, Italic, Shadow, Emboss,
 * Underline, Subscript and Superscript are MsoTriState values rather than bool. Name sits beside
 * separate names for the ASCII, complex script, Far East and other script groups. Color has no
 * setter, so colour is changed through the returned ColorFormat object rather than by assignment.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Font {
        
        Application Application {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState AutoRotateNumbers {
            get;
            set;
        }
        
        float BaselineOffset {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Bold {
            get;
            set;
        }
        
        ColorFormat Color {
            get;
        }
        
        /// <summary>
        /// Embeddable and Embedded are read-only, so they only report on the font and cannot be
        /// changed here.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoTriState Embeddable {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Embedded {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Emboss {
            get;
            set;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        Prirevia.Office.Framework.Core.MsoTriState Italic {
            get;
            set;
        }
        
        string Name {
            get;
            set;
        }
        
        /// <summary>
        /// The four per-script names are separate properties from Name, and the interface does not
        /// say how setting Name affects them.
        /// </summary>
        string NameAscii {
            get;
            set;
        }
        
        string NameComplexScript {
            get;
            set;
        }
        
        string NameFarEast {
            get;
            set;
        }
        
        string NameOther {
            get;
            set;
        }
        
        object Parent {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Shadow {
            get;
            set;
        }
        
        /// <summary>
        /// Size and BaselineOffset are floats with no range stated by the interface.
        /// </summary>
        float Size {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Subscript {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Superscript {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Underline {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
