/*
 * Defines a read-only collection whose indexer, First and Last return Range values rather than a
 * separate sentence type. It offers Count and enumeration, but no member adds or removes entries.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("52BB9A47-62B7-11d3-8759-00105A1F1F3C")]
	public interface Sentences
	{
        #region Methods

        bool Equals(object x);
        /// <summary>
        /// foreach yields object items, which must be cast to Range.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Range this[int Index] { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        Range First { get; }
        Range Last { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
