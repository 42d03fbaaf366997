/*
 * Defines the list of SmartTagRecognizer entries reached from SmartTagType.SmartTagRecognizers; it
 * is indexed by get_Item, enumerable, counted and refreshed by ReloadRecognizers.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1CC-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagRecognizers
	{
        #region Methods

        bool Equals(object x);
        /// <summary>
        /// The index is passed by ref, so the caller must supply it in a variable.
        /// </summary>
        SmartTagRecognizer get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        void ReloadRecognizers();

        #endregion 

        #region Properties

        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
