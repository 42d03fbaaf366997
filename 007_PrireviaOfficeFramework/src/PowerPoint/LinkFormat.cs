/*
 * Settings of a link to a source. SourceFullName holds its name, AutoUpdate holds a
 * PpUpdateOption, and Update takes no arguments.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface LinkFormat {
        
        Application Application {
            get;
        }
        
        PpUpdateOption AutoUpdate {
            get;
            set;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        string SourceFullName {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        void Update();
    }
}
