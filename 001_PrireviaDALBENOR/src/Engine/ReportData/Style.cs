/*
 * Defines the abstract read-only view of a report style's formatting: font, colours, pattern,
 * alignment, borders, padding, size, wrapping and direction, with every value supplied by
 * subclasses. Only Name has a setter. The nested enums give each alignment or line kind its own
 * DEFAULT member, and Border is a small mutable holder that can copy another border's values.
 * IsMatchingStyle is the one concrete operation, comparing two styles property by property to
 * decide whether they format alike.
 */
using System;




namespace Prirevia.DALBENOR.Engine.ReportData
{
    [Serializable]
    public abstract class Style
    {
        /// <summary>
        /// In HAlign, VAlign, RAlign and TextDirection DEFAULT comes last, so default(HAlign) is
        /// LEFT (0) while DEFAULT is 4; only in LineStyle is DEFAULT the zero value.
        /// </summary>
        public enum HAlign{
                LEFT,
                     RIGHT,
                     CENTER,
                     JUSTIFY,
                     DEFAULT,
        }
        public enum VAlign{
            TOP,
            MIDDLE,
            BOTTOM, 
            DEFAULT,
        }
        public enum RAlign{
            SUBSCRIPT,
            SUPERSCRIPT,
            DEFAULT,
        }
        public enum LineStyle{
            DEFAULT,
            NONE,
            SOLID,
            DOTTED,
            DOUBLE,
            DASHED,
            GROOVE,
            INSET,
            RIDGE,
            OUTSET
        }

        public enum TextDirection{
            LEFT_TO_RIGHT,
            RIGHT_TO_LEFT,
            INHERIT,
            DEFAULT,
        }
        /// <summary>
        /// Public mutable fields; a new Border has style LineStyle.DEFAULT, color 0 and width 0
        /// until they are set.
        /// </summary>
        public class Border{
            public LineStyle style;
            public int color;
            public float width;

            public Border()
            {
            }
            /// <summary>
            /// Copies the three values into this instance, so the two borders stay independent
            /// afterwards; a null argument throws NullReferenceException.
            /// </summary>
            public void CopyBorder(Border border)
            {
                style = border.style;
                color = border.color;
                width = border.width;
            }
        }
        public abstract string Name{
            get;
            set;
        }
        /// <summary>
        /// Being const, its value is compiled into any code that reads it.
        /// </summary>
        public const int DEFAULT_BGND_COLOR = 0xFFFFFF;
        
        public abstract int fontSize{
            get;    
        }

        public abstract string fontFamily{
            get;
        }

        public abstract int fontColor{
            get;
        }

        public abstract int BgndColor{
            get;
        }
        public abstract int Pattern{
            get;
        }
        /// <summary>
        /// IsMatchingStyle ignores this, isTransparent and Name, so two styles that differ only
        /// there still match.
        /// </summary>
        public abstract bool isFontStyleSpecified
        {
            get;
        }
        public abstract bool isTransparent
        {
            get;
        }
        public abstract bool isBold{
            get;       
        }
        public abstract bool isItalics{
            get;
        }
        public abstract bool isStrikethru{
            get;
        }
        public abstract bool isUnderline{
            get;
        }
        public abstract HAlign HAlignment{
            get;
        }
        public abstract VAlign VAligment{
            get;
        }
        /// <summary>
        /// IsMatchingStyle reads color, style and width of all four borders, so implementations
        /// must return a non-null Border from each.
        /// </summary>
        public abstract Border TopBorder{
            get;
        }
        public abstract Border LeftBorder{
            get;
        }
        public abstract Border RightBorder{
            get;
        }
        public abstract Border BottomBorder{
            get;
        }
        public abstract bool WordWrap{
            get;
        }
        public abstract TextDirection Direction
        {
            get;
        }
        public abstract bool StrictLineBreaking
        {
            get;
        }
        /// <summary>
        /// Height and Width are floats that IsMatchingStyle compares with exact ==: 10.0f against
        /// 10.000001f does not match, and a NaN value fails to match even the same style.
        /// </summary>
        public abstract float Height
        {
            get;
        }
        public abstract float Width{
            get;
        }
        public abstract RAlign RAlignment{
            get;
        }
        public abstract float TopPadding{
            get;
        }
        public abstract float LeftPadding{   
            get;
        }
        public abstract float RightPadding{
            get;
        }
        public abstract float BottomPadding{
            get;
        }

        /// <summary>
        /// Evaluation stops at the first differing property because &amp;&amp; short-circuits, and
        /// a null style throws NullReferenceException. fontFamily uses string ==, so equal text
        /// matches and two null families also match. Enum and int values compare by value, while
        /// borders are compared field by field rather than by reference.
        /// </summary>
        public bool IsMatchingStyle(Style style)
        {
            if (   (style.BgndColor == this.BgndColor)
                && (style.BottomBorder.color == this.BottomBorder.color)
                && (style.BottomBorder.style == this.BottomBorder.style)
                && (style.BottomBorder.width == this.BottomBorder.width)
                && (style.BottomPadding == this.BottomPadding)
                && (style.Direction == this.Direction)
                && (style.fontColor == this.fontColor)
                && (style.fontSize == this.fontSize)
                && (style.fontFamily == this.fontFamily)
                && (style.HAlignment == this.HAlignment)
                && (style.Height == this.Height)
                && (style.isBold == this.isBold)
                && (style.isItalics == this.isItalics)
                && (style.isStrikethru == this.isStrikethru)
                && (style.isUnderline == this.isUnderline)
                && (style.LeftBorder.color == this.LeftBorder.color)
                && (style.LeftBorder.style == this.LeftBorder.style)
                && (style.LeftBorder.width == this.LeftBorder.width)
                && (style.LeftPadding == this.LeftPadding)
                && (style.Pattern == this.Pattern)
                && (style.RAlignment == this.RAlignment)
                && (style.RightBorder.color == this.RightBorder.color)
                && (style.RightBorder.style == this.RightBorder.style)
                && (style.RightBorder.width == this.RightBorder.width)
                && (style.RightPadding == this.RightPadding)
                && (style.StrictLineBreaking == this.StrictLineBreaking)
                && (style.TopBorder.color == this.TopBorder.color)
                && (style.TopBorder.style == this.TopBorder.style)
                && (style.TopBorder.width == this.TopBorder.width)
                && (style.TopPadding == this.TopPadding)
                && (style.VAligment == this.VAligment)
                && (style.Width == this.Width)
                && (style.WordWrap == this.WordWrap)
            )
            {
                return true;
            }

            return false;
        }
    }
}
