/*
 * Defines shading in two layers, background and foreground, each settable by a WdColor or by a
 * WdColorIndex value, plus a WdTextureIndex Texture; Rows.Shading returns this type.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
    [Guid("52BB99B8-62B7-11d3-8759-00105A1F1F3C")]
    public interface Shading
    {
        #region Methods

        /// <summary>
        /// A class implementing this interface satisfies Equals and GetHashCode with the public
        /// members it inherits from object unless it declares its own.
        /// </summary>
        bool Equals(object x);
        int GetHashCode();

        #endregion 

        #region Properties

        Application Application { get; }
        WdColor BackgroundPatternColor { get; set; }
        WdColorIndex BackgroundPatternColorIndex { get; set; }
        int Creator { get; }
        WdColor ForegroundPatternColor { get; set; }
        WdColorIndex ForegroundPatternColorIndex { get; set; }
        object Parent { get; }
        WdTextureIndex Texture { get; set; }
        object UnderlyingCOMObject { get; }

        #endregion 

    }
    #endregion
}
