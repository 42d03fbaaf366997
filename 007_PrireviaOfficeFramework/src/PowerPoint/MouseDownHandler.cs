/*
 * A callback contract. OnMouseDown receives the active window as an untyped object, so handlers
 * must cast it.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface MouseDownHandler {
        
        bool Equals(object x);
        
        int GetHashCode();
        
        void OnMouseDown(object activeWin);
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
