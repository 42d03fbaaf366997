/*
 * Defines the shadow settings returned by Shape.Shadow and ShapeRange.Shadow: its type,
 * visibility, offsets, transparency, obscured state and a ColorFormat fore color.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1AA-0E76-11d3-B5AA-006008B0E5F2")]
	public interface ShadowFormat
	{
        #region Methods

        bool Equals(object x);
        int GetHashCode();
        /// <summary>
        /// These take an Increment argument, whereas OffsetX and OffsetY can be set directly.
        /// </summary>
        void IncrementOffsetX(float Increment);
        void IncrementOffsetY(float Increment);
        object Parent { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        int Creator { get; }
        ColorFormat ForeColor { get; }
        /// <summary>
        /// Obscured and Visible are MsoTriState values, not bool.
        /// </summary>
        MsoTriState Obscured { get; set; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        float Transparency { get; set; }
        MsoShadowType Type { get; set; }
        object UnderlyingCOMObject { get; }
        MsoTriState Visible { get; set; }

        #endregion 
	}
	#endregion
}
