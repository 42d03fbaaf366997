/*
 * Collection of TextColumn objects plus settings for the whole layout: width, spacing, even
 * spacing, a dividing line and flow direction.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface TextColumns
    {
        /// <summary>
        /// All three arguments are ref objects, so each must be passed from a variable.
        /// </summary>
        TextColumn Add(ref object Width, ref object Spacing, ref object EvenlySpaced);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        /// <summary>
        /// EvenlySpaced and LineBetween are ints rather than bools, so the accepted values depend
        /// on the implementation.
        /// </summary>
        int EvenlySpaced { get; set; }
        WdFlowDirection FlowDirection { get; set; }
        IEnumerator GetEnumerator();
        int GetHashCode();
        int LineBetween { get; set; }
        object Parent { get; }
        /// <summary>
        /// Sets the number of columns in one call, as an alternative to adding columns one by one
        /// with Add.
        /// </summary>
        void SetCount(int NumColumns);
        float Spacing { get; set; }
        TextColumn this[int Index] { get; }
        object UnderlyingCOMObject { get; }
        float Width { get; set; }
    }
}
