/*
 * Defines one recognizer entry with read-only Caption, FullName and ProgID strings and a settable
 * Enabled flag; SmartTagRecognizers.get_Item returns it.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1CB-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagRecognizer
	{
        #region Methods

        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        string Caption { get; }
        int Creator { get; }
        /// <summary>
        /// Enabled is the one settable property here.
        /// </summary>
        bool Enabled { get; set; }
        string FullName { get; }
        string ProgID { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
