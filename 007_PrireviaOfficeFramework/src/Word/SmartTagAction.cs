/*
 * Defines one action of a tag. Execute runs it and Type reports its WdSmartTagControlType.
 * Settable members such as CheckboxState, ListSelection, RadioGroupSelection and TextboxText hold
 * control values. SmartTagActions.get_Item returns this type.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1C7-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagAction
	{
        #region Methods

        bool Equals(object x);
        void Execute();
        int GetHashCode();
        object Parent { get; }

        #endregion 

        #region Properties

        object ActiveXControl { get; }
        Application Application { get; }
        bool CheckboxState { get; set; }
        int Creator { get; }
        bool ExpandDocumentFragment { get; set; }
        bool ExpandHelp { get; set; }
        int ListSelection { get; set; }
        string Name { get; }
        /// <summary>
        /// PresentInPane can only be read, unlike the settable state properties around it.
        /// </summary>
        bool PresentInPane { get; }
        int RadioGroupSelection { get; set; }
        string TextboxText { get; set; }
        WdSmartTagControlType Type { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
