/*
 * Pairs a COCStyle with an Excel style string, and compares pairs by that string alone.
 */
using System;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    internal struct RenderedStyle
    {
        internal COCStyle cocStyle;
        internal String excelStyle;

        public RenderedStyle(COCStyle cocst, String xlstl)
        {
            this.excelStyle = xlstl;
            this.cocStyle = cocst;
        }

        /// <summary>
        /// Only excelStyle decides equality: a match needs this value's string to be non-null and
        /// equal to the other's. So cocStyle never changes the result, and a null string matches
        /// nothing, not even another null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RenderedStyle)
            {
                RenderedStyle st = (RenderedStyle)obj;

                if (this.excelStyle != null)
                {
                    if (this.excelStyle.Equals(st.excelStyle))
                    {
                        return true;
                    }
                }
                else if (st.excelStyle == null)
                {
                    return false;
                }

                return false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
