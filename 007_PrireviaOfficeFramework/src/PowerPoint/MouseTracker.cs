/*
 * A callback contract for tracking the mouse. OnTrack and EndTrack each receive an X and a Y
 * coordinate as floats.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface MouseTracker {
        
        void EndTrack(float X, float Y);
        
        bool Equals(object x);
        
        int GetHashCode();
        
        void OnTrack(float X, float Y);
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
