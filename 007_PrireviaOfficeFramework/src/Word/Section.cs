/*
 * Defines one section of a document: its Index, the Range it covers, its Headers and Footers
 * collections, PageSetup and Borders, and a form-protection flag, with links back to Application
 * and Parent.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("52BB9A38-62B7-11d3-8759-00105A1F1F3C")]
	public interface Section
	{
        #region Methods

        bool Equals(object x);
        int GetHashCode();

        #endregion 

        #region Properties

        Application Application { get; }
        Borders Borders { get; set; }
        int Creator { get; }
        HeadersFooters Footers { get; }
        HeadersFooters Headers { get; }
        int Index { get; }
        PageSetup PageSetup { get; set; }
        object Parent { get; }
        bool ProtectedForForms { get; set; }
        Range Range { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
