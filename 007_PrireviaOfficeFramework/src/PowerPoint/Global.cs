/*
 * A top-level entry point that hands out the application's active presentation and window, its
 * add-ins and command bars, and the presentation, slide-show window and document window
 * collections. Every property is read-only, so this interface only leads to other objects.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Global {
        
        Presentation ActivePresentation {
            get;
        }
        
        DocumentWindow ActiveWindow {
            get;
        }
        
        AddIns AddIns {
            get;
        }
        
        Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard {
            get;
        }
        
        Application Application {
            get;
        }
        
        Prirevia.Office.Framework.Core.Assistant Assistant {
            get;
        }
        
        Prirevia.Office.Framework.Core.CommandBars CommandBars {
            get;
        }
        
        /// <summary>
        /// Unlike its neighbours, Dialogs is typed as object, so callers must cast the result.
        /// </summary>
        object Dialogs {
            get;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        Presentations Presentations {
            get;
        }
        
        SlideShowWindows SlideShowWindows {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        /// <summary>
        /// Windows returns the DocumentWindows collection, of the same family as ActiveWindow,
        /// while slide-show windows come from SlideShowWindows.
        /// </summary>
        DocumentWindows Windows {
            get;
        }
    }
}
