/*
 * Motion settings of an animation: a start point (FromX, FromY), an end point (ToX, ToY), an
 * offset (ByX, ByY) and a Path string, all read/write.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface MotionEffect {
        
        Application Application {
            get;
        }
        
        float ByX {
            get;
            set;
        }
        
        float ByY {
            get;
            set;
        }
        
        bool Equals(object x);
        
        float FromX {
            get;
            set;
        }
        
        float FromY {
            get;
            set;
        }
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        /// <summary>
        /// Path is a plain string, and the interface gives no format for it.
        /// </summary>
        string Path {
            get;
            set;
        }
        
        float ToX {
            get;
            set;
        }
        
        float ToY {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
