/*
 * Defines the collection of Section objects. Count, the int indexer, First, Last and enumeration
 * reach its members, Add creates a Section from a Range, and PageSetup applies to the collection
 * as a whole.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("52BB9A31-62B7-11d3-8759-00105A1F1F3C")]
	public interface Sections
	{
        #region Methods

        /// <summary>
        /// Both arguments are passed by ref, so Range must be a Range variable and Start an object
        /// variable.
        /// </summary>
        Section Add(ref Range Range, ref object Start);
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Section this[int Index] { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        Section First { get; }
        Section Last { get; }
        PageSetup PageSetup { get; set; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
