/*
 * Defines the contract for the rows of a table as one collection. Count, the int indexer, First,
 * Last and enumeration reach each Row. The rest of the properties set layout, borders, shading,
 * spacing and position for the rows as a group. Add inserts a Row, ConvertToText turns the rows
 * into a Range, and Delete removes them.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	/// <summary>
	/// The Guid attribute gives this interface a fixed GUID, which COM interop uses as its
	/// interface identifier, so changing it changes the identity that COM callers look up.
	/// </summary>
	[Guid("52BB9960-62B7-11d3-8759-00105A1F1F3C")]
	public interface Rows
	{
        #region Methods

        /// <summary>
        /// BeforeRow is a ref object, so the caller must pass an assignable variable, not a literal
        /// or a property.
        /// </summary>
        Row Add(ref object BeforeRow);
        Range ConvertToText(ref object Separator, ref object NestedTables);
        /// <summary>
        /// Unlike ConvertToText, this takes only a Separator and no NestedTables argument.
        /// </summary>
        Range ConvertToTextOld(ref object Separator);
        void Delete();
        void DistributeHeight();
        bool Equals(object x);
        /// <summary>
        /// The enumerator is non-generic, so foreach over Rows yields object items that must be
        /// cast to Row.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        /// <summary>
        /// Sets the values behind Height and HeightRule in one call.
        /// </summary>
        void SetHeight(float RowHeight, WdRowHeightRule HeightRule);
        void SetLeftIndent(float LeftIndent, WdRulerStyle RulerStyle);
        void Select();

        #endregion 

        #region Properties

        WdRowAlignment Alignment { get; set; }
        int AllowBreakAcrossPages { get; set; }
        int AllowOverlap { get; set; }
        Application Application { get; }
        Borders Borders { get; set; }
        int Count { get; }
        int Creator { get; }
        float DistanceBottom { get; set; }
        float DistanceLeft { get; set; }
        float DistanceRight { get; set; }
        float DistanceTop { get; set; }
        Row First { get; }
        int HeadingFormat { get; set; }
        float Height { get; set; }
        WdRowHeightRule HeightRule { get; set; }
        float HorizontalPosition { get; set; }
        Row Last { get; }
        float LeftIndent { get; set; }
        int NestingLevel { get; }
        WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        Shading Shading { get; }
        float SpaceBetweenColumns { get; set; }
        WdTableDirection TableDirection { get; set; }
        Row this[int Index] { get; }
        object UnderlyingCOMObject { get; }
        float VerticalPosition { get; set; }
        int WrapAroundText { get; set; }

        #endregion 
	}
	#endregion
}
