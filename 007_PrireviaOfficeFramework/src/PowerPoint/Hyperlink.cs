/*
 * A single hyperlink. Address and SubAddress hold the target, and TextToDisplay, ScreenTip and
 * EmailSubject hold the text around it, all read/write. The methods act on the link itself:
 * following it, deleting it, adding it to favorites or creating a new document.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Hyperlink {
        
        string Address {
            get;
            set;
        }
        
        void AddToFavorites();
        
        Application Application {
            get;
        }
        
        /// <summary>
        /// EditNow and Overwrite are MsoTriState values, not bool, so callers pass enum members
        /// rather than true or false.
        /// </summary>
        void CreateNewDocument(string FileName, Prirevia.Office.Framework.Core.MsoTriState EditNow, Prirevia.Office.Framework.Core.MsoTriState Overwrite);
        
        void Delete();
        
        string EmailSubject {
            get;
            set;
        }
        
        bool Equals(object x);
        
        void Follow();
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        string ScreenTip {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState ShowAndReturn {
            get;
            set;
        }
        
        string SubAddress {
            get;
            set;
        }
        
        string TextToDisplay {
            get;
            set;
        }
        
        /// <summary>
        /// Type is read-only and is reported as an MsoHyperlinkType.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoHyperlinkType Type {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
