/*
 * Holds a set of cell and text formatting values that override the read-only properties of the
 * report data Style base class, and pairs each one with a SetX method that writes its backing
 * field. GenerateCompositeStyle merges a list of named report styles into one instance. It treats
 * each attribute's initial value (0, null, -1, DEFAULT or false) as "not set", so the field
 * defaults declared here and the values tested there must stay in step. HasBorder and
 * HasSameBorder read only the four Border fields, and Clone copies only those four.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using RD = Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// COCStyle
    /// 
    /// Class represents COC styles. Could be a copy of the COC report style.
    /// </summary>
    [Serializable]
    public class COCStyle : RD.Style , ICloneable
    {
        /// <summary>
        /// Zero is the unset value for both sizes. GenerateCompositeStyle copies a width or height
        /// only when it is non-zero, so a source style can never set either one back to 0.
        /// </summary>
        protected float m_height = 0;
        protected float m_width = 0;
        protected bool m_strictBreaking = false;
        protected bool m_wrap = false;
        /// <summary>
        /// Starts at the inherited DEFAULT_BGND_COLOR, which is the same value
        /// GenerateCompositeStyle treats as unset when it reads a source style.
        /// </summary>
        private int m_BgndColor = DEFAULT_BGND_COLOR;
        protected RD.Style.HAlign m_halign = RD.Style.HAlign.DEFAULT;
        protected RD.Style.VAlign m_valign = RD.Style.VAlign.DEFAULT;
        /// <summary>
        /// The four Border objects are created here and are never reassigned in this class. The
        /// border getters return these fields directly, and the SetTop, SetBottom, SetLeft and
        /// SetRight methods write into them through CopyBorder.
        /// </summary>
        protected RD.Style.Border m_top = new RD.Style.Border();
        protected RD.Style.Border m_bottom = new RD.Style.Border();
        protected RD.Style.Border m_left = new RD.Style.Border();
        protected RD.Style.Border m_right = new RD.Style.Border();
        protected RD.Style.TextDirection m_direction = RD.Style.TextDirection.DEFAULT;
        protected RD.Style.RAlign m_ralignment = RD.Style.RAlign.DEFAULT;
        /// <summary>
        /// A value of -1 marks a padding as unset. GenerateCompositeStyle skips any source padding
        /// equal to -1, so a padding of 0 is a real value that does get copied.
        /// </summary>
        protected float m_topPadding = -1;
        protected float m_leftPadding = -1;
        protected float m_rightPadding = -1;
        protected float m_bottomPadding = -1;

        private string m_Name;

        private int m_fontColor;
        private string m_fontFamily;
        private int m_fontSize;
        /// <summary>
        /// GenerateCompositeStyle reads this from a source style. Only when it is true does it copy
        /// the bold, italic, strikethrough and underline flags, and then it copies all four
        /// together.
        /// </summary>
        protected bool m_isFontStyleSpecified = false;
        protected bool m_isTransparent = false;
        private bool m_isBold;
        private bool m_isItalics;
        private bool m_isStrikethru;
        private bool m_isUnderline;
        private int m_Pattern;

        //constructor
        public COCStyle()
        {
        }

        /// <summary>
        /// Gets name of cocstyle.
        /// </summary>
        public override string Name
        {
            get{
                return m_Name;
            }
            set{
                m_Name=value;
            }
        }

        public void SetName(string name)
        {
            m_Name = name;
        }

        public override int BgndColor
        {
            get
            {
                return m_BgndColor;
            }
        }

        public void SetBgndColor(int color)
        {
            m_BgndColor = color;
        }

        public override int fontColor
        {
            get {
                return m_fontColor;
            }
        }

        public void SetFontColor(int color)
        {
            m_fontColor = color;
        }

        public override string fontFamily
        {
            get
            {
                return m_fontFamily;
            }
        }

        public void SetFontFamily(string family)
        {
            m_fontFamily = family;
        }

        public override int fontSize
        {
            get
            {
                return m_fontSize;
            }
        }

        public void SetFontSize(int size)
        {
            m_fontSize = size;
        }

        public override bool isFontStyleSpecified
        {
            get
            {
                return m_isFontStyleSpecified;
            }
        }

        public override bool isTransparent
        {
            get
            {
                return m_isTransparent;
            }
        }

        public void SetIsTransparent(bool transparent)
        {
            m_isTransparent = transparent;
        }

        public override bool isBold
        {
            get
            {
                return m_isBold;
            }
        }

        public void SetIsBold(bool bold)
        {
            m_isBold = bold;
        }

        public override bool isItalics
        {
            get
            {
                return m_isItalics;
            }
        }

        public void SetIsItalics(bool italics)
        {
            m_isItalics = italics;
        }

        public override bool isStrikethru
        {
            get
            {
                return m_isStrikethru;
            }
        }

        public void SetIsStrikethru(bool strike)
        {
            m_isStrikethru = strike;
        }

        public override bool isUnderline
        {
            get
            {
                return m_isUnderline;
            }
        }

        public void SetIsUnderline(bool line)
        {
            m_isUnderline = line;
        }

        public override int Pattern
        {
            get
            {
                return m_Pattern;
            }
        }

        public void SetPattern(int pattern)
        {
            m_Pattern = pattern;
        }

        /// <summary>
        /// Returns horizontal baseline alignment.
        /// </summary>
        public override RD.Style.HAlign HAlignment
        {
            get
            {
                return m_halign;
            }
        }

        public void SetHAlign(RD.Style.HAlign align)
        {
            m_halign = align;
        }

        /// <summary>
        /// Returns vertical baseline alignment.
        /// </summary>
        public override RD.Style.VAlign VAligment
        {
            get
            {
                return m_valign;
            }
        }
        public void SetVAlign(RD.Style.VAlign align)
        {
            m_valign = align;
        }

        /// <summary>
        /// Returns border on top.
        /// </summary>
        public override RD.Style.Border TopBorder
        {
            get
            {
                return m_top;
            }
        }

        /// <summary>
        /// Writes through m_top.CopyBorder rather than replacing the m_top reference. The bottom,
        /// left and right setters follow the same pattern.
        /// </summary>
        public void SetTop(RD.Style.Border brd)
        {
            m_top.CopyBorder(brd);
        }

        /// <summary>
        /// Returns border on the bottom.
        /// </summary>
        public override RD.Style.Border BottomBorder
        {
            get
            {
                return m_bottom;
            }
        }

        public void SetBottom(RD.Style.Border brd)
        {
            m_bottom.CopyBorder(brd);
        }

        /// <summary>
        /// Returns border on the left.
        /// </summary>
        public override RD.Style.Border LeftBorder
        {
            get
            {
                return m_left;
            }
        }

        public void SetLeft(RD.Style.Border brd)
        {
            m_left.CopyBorder(brd);
        }

        /// <summary>
        /// Returns border on the right.
        /// </summary>
        public override RD.Style.Border RightBorder
        {
            get
            {
                return m_right;
            }
        }

        public void SetRight(RD.Style.Border brd)
        {
            m_right.CopyBorder(brd);
        }

        /// <summary>
        /// Returns text direction.
        /// </summary>
        public override RD.Style.TextDirection Direction
        {
            get
            {
                return m_direction;
            }
        }

        public void SetDirection(RD.Style.TextDirection dir)
        {
            m_direction = dir;
        }

        /// <summary>
        /// Returns height.
        /// </summary>
        public override float Height
        {
            get
            {
                return m_height;
            }
        }

        public void SetHeight(float h)
        {
            m_height = h;
        }

        /// <summary>
        /// Returns width.
        /// </summary>
        public override float Width
        {
            get
            {
                return m_width;
            }
        }
        
        public void SetWidth(float w)
        {
            m_width = w;
        }

        /// <summary>
        /// Returns strict line breaking.
        /// </summary>
        /// <returns></returns>
        public override bool StrictLineBreaking
        {
            get
            {
                return m_strictBreaking;
            }
        }

        public void SetStrictLineBreaking(bool strict)
        {
            m_strictBreaking = strict;
        }

        /// <summary>
        /// Returns the flag of using word warp.
        /// </summary>
        public override bool WordWrap
        {
            get
            {
                return m_wrap;
            }
        }
        
        public void SetWordWrap(bool wrap)
        {
            m_wrap = wrap;
        }

        public override RD.Style.RAlign RAlignment
        {
            get
            {
                return m_ralignment;
            }
        }

        public void SetRAlignment(RD.Style.RAlign align)
        {
            m_ralignment = align;
        }

        public override float TopPadding
        {
            get
            {
                return m_topPadding;
            }
        }

        public void SetTopPadding(float topPadding)
        {
            m_topPadding = topPadding;
        }

        public override float LeftPadding
        {
            get
            {
                return m_leftPadding;
            }
        }

        public void SetLeftPadding(float leftPadding)
        {
            m_leftPadding = leftPadding;
        }

        public override float RightPadding
        {
            get
            {
                return m_rightPadding;
            }
        }

        public void SetRightPadding(float rightPadding)
        {
            m_rightPadding = rightPadding;
        }

        public override float BottomPadding
        {
            get
            {
                return m_bottomPadding;
            }
        }

        public void SetBottomPadding(float bottomPadding)
        {
            m_bottomPadding = bottomPadding;
        }

        /// <summary>
        /// Folds the named styles into this instance in array order, so when several of them set
        /// the same attribute, the last one wins. A null array returns at once and an empty one
        /// changes nothing. Any attribute that none of the styles sets keeps whatever this instance
        /// already held.
        /// </summary>
        public void GenerateCompositeStyle(RD.Report report, string[] styles)
        {
            if (styles == null)
            {
                return;
            }

            foreach (string sname in styles)
            {
                // Names are qualified by the report. With UniqueName "R1" and styles {"hdr",
                // "num"}, the lookups use the keys "R1_hdr" and then "R1_num".
                string qualifiedName = report.UniqueName + "_" + sname;
                // A key that is absent, or that maps to something other than a Style, yields null
                // through the as cast, and that name is skipped without error.
                RD.Style ext = report.Styles[qualifiedName] as RD.Style;
                if (ext != null)
                {
                    // Each attribute is copied only when the source differs from its unset value.
                    // The background is taken only when it differs from DEFAULT_BGND_COLOR, so a
                    // source style cannot reset a colour back to the default.
                    if (ext.BgndColor != DEFAULT_BGND_COLOR)
                    {
                        this.SetBgndColor(ext.BgndColor);
                    }

                    //font
                    if (ext.fontColor != 0)
                    {
                        // A font colour of 0 counts as unset, so a source whose font colour is 0
                        // never overrides an earlier style's colour.
                        this.SetFontColor(ext.fontColor);
                    }
                    if (ext.fontFamily != null)
                    {
                        this.SetFontFamily(ext.fontFamily);
                    }
                    if (ext.fontSize != 0)
                    {
                        // Example: if "R1_hdr" has fontSize 10 and "R1_num" has fontSize 12, the
                        // result is 12. If "R1_num" leaves fontSize at 0, the result stays 10.
                        this.SetFontSize(ext.fontSize);
                    }
                    if (ext.isFontStyleSpecified)
                    {
                        // When the source specifies font style, all four flags are copied, false
                        // values included, so a later style can clear a bold setting made by an
                        // earlier one.
                        this.SetIsBold(ext.isBold);
                        this.SetIsItalics(ext.isItalics);
                        this.SetIsStrikethru(ext.isStrikethru);
                        this.SetIsUnderline(ext.isUnderline);
                    }
                    // Transparency, word wrap and strict line breaking are copied only when true.
                    // Once any style turns one of them on, a later style cannot turn it off here.
                    if (ext.isTransparent)
                    {
                        this.SetIsTransparent(ext.isTransparent);
                    }
                    if (ext.Pattern != 0)
                    {
                        this.SetPattern(ext.Pattern);
                    }

                    //alignment
                    if (ext.HAlignment != RD.Style.HAlign.DEFAULT)
                    {
                        this.SetHAlign(ext.HAlignment);
                    }
                    if (ext.VAligment != RD.Style.VAlign.DEFAULT)
                    {
                        this.SetVAlign(ext.VAligment);
                    }

                    //border
                    if (ext.TopBorder.style != RD.Style.LineStyle.DEFAULT)
                    {
                        // A border side is taken whenever its line style is not DEFAULT. An
                        // explicit NONE therefore counts as set and is passed to SetTop like any
                        // other style.
                        this.SetTop(ext.TopBorder);
                    }
                    if (ext.LeftBorder.style != RD.Style.LineStyle.DEFAULT)
                    {
                        this.SetLeft(ext.LeftBorder);
                    }
                    if (ext.RightBorder.style != RD.Style.LineStyle.DEFAULT)
                    {
                        this.SetRight(ext.RightBorder);
                    }
                    if (ext.BottomBorder.style != RD.Style.LineStyle.DEFAULT)
                    {
                        this.SetBottom(ext.BottomBorder);
                    }

                    //line breaking
                    if (ext.WordWrap)
                    {
                        this.SetWordWrap(ext.WordWrap);
                    }
                    if (ext.StrictLineBreaking)
                    {
                        this.SetStrictLineBreaking(ext.StrictLineBreaking);
                    }
                    
                    //other attributes
                    if (ext.Width != 0){
                        this.SetWidth(ext.Width);
                    }
                    if (ext.Height != 0)
                    {
                        this.SetHeight(ext.Height);
                    }
                    if (ext.RAlignment != RD.Style.RAlign.DEFAULT)
                    {
                        this.SetRAlignment(ext.RAlignment);
                    }
                    if (ext.TopPadding != -1)
                    {
                        this.SetTopPadding(ext.TopPadding);
                    }
                    if (ext.LeftPadding != -1)
                    {
                        this.SetLeftPadding(ext.LeftPadding);
                    }
                    if (ext.RightPadding != -1)
                    {
                        this.SetRightPadding(ext.RightPadding);
                    }
                    if (ext.BottomPadding != -1)
                    {
                        this.SetBottomPadding(ext.BottomPadding);
                    }
                }
            }
        }
        
        ////////////////////////////////////////////////////////////////////////////////////////
        // Border                                                                             //
        ////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Returns if the cell has any border.
        /// </summary>
        /// <returns></returns>
        public bool HasBorder()
        {
            // A side counts as absent when its line style is DEFAULT or NONE, or when its width is
            // 0 or less. The method returns false only when all four sides are absent. Example:
            // top NONE, bottom DEFAULT, left with width 0, and right with another style and width
            // 1 gives true.
            if (m_top.style == RD.Style.LineStyle.DEFAULT || m_top.style == RD.Style.LineStyle.NONE ||
                    m_top.width <= 0)
            {
                if (m_bottom.style == RD.Style.LineStyle.DEFAULT || m_bottom.style == RD.Style.LineStyle.NONE ||
                    m_bottom.width <= 0)
                {
                    if (m_left.style == RD.Style.LineStyle.DEFAULT || m_left.style == RD.Style.LineStyle.NONE ||
                        m_left.width <= 0)
                    {
                        if (m_right.style == RD.Style.LineStyle.DEFAULT || m_right.style == RD.Style.LineStyle.NONE ||
                            m_right.width <= 0)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns if the cell has the same border as given style
        /// </summary>
        /// <param name="style">style</param>
        /// <returns>true if the cell has the same border as given one</returns>
        public bool HasSameBorder( COCStyle style ){
            // A null style never matches, so the comparison reports no shared border.
            if( style == null ){
                return false;
            }
            
            // Compares only the four borders, side by side. Fonts, colours, alignment and sizes
            // play no part, so two styles that differ only in those still match.
            return SameBorder(m_top, style.TopBorder)
                    && SameBorder(m_bottom, style.BottomBorder)
                    && SameBorder(m_left, style.LeftBorder)
                    && SameBorder(m_right, style.RightBorder);
        }

        private bool SameBorder(RD.Style.Border border1, RD.Style.Border border2)
        {
            // Two sides are equal only when style, colour and width all match by ==.
            return border1.style == border2.style
                        && border1.color == border2.color
                        && border1.width== border2.width;
        }

        public object Clone()
        {
            // The copy starts from constructor defaults and receives only the four borders. Name,
            // fonts, colours, alignment, sizes and paddings are not carried over, so paddings read
            // -1 and sizes read 0.
            COCStyle copiedStyle = new COCStyle();
            copiedStyle.TopBorder.CopyBorder(this.TopBorder);
            copiedStyle.BottomBorder.CopyBorder(this.BottomBorder);
            copiedStyle.LeftBorder.CopyBorder(this.LeftBorder);
            copiedStyle.RightBorder.CopyBorder(this.RightBorder);
            return copiedStyle;
        }
    }
}
