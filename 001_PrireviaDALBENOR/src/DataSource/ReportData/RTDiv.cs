/*
 * Turns received rich-text div and span elements of the rdsv821 and rdsv85 formats into engine
 * RTDiv objects, each holding its style list and an ordered list of child items. Each constructor
 * stores the style, then walks the element's children with the matching PopulateContents overload.
 * That overload recurses by building nested RTDiv objects for divs and spans, and builds RTText
 * and RTList objects, plus RTTable and RTImage for rdsv85 only. Children of any other type are
 * skipped without error. Divs and spans end up as the same type, differing only in their styles
 * and contents.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    /// <summary>
    /// This class is needed because since, most likely, we are getting the same report back ...
    /// we have to *Deserialize* otherwise we get an error because the base classes loaded, would
    /// be the child and not the base ... becuase that's the way it was serialized as
    /// </summary>
    [Serializable]
    public class RTDiv : Engine.ReportData.RTDiv
    {
        /// <summary>
        /// Children are kept in received order. Every constructor creates the list, so Contents
        /// never sees null.
        /// </summary>
        protected List<Engine.ReportData.RTItem> m_Contents;
        protected string[] m_Styles;

        /// <summary>
        /// Copies the list into a new array on each call, so callers cannot change this div's
        /// children through the result.
        /// </summary>
        public override Engine.ReportData.RTItem[] Contents
        {
            get
            {
                return m_Contents.ToArray();
            }
        }

        public override string[] Styles
        {
            get
            {
                // Returned as received from the source element, not copied.
                return m_Styles;
            }
        }
        /// <summary>
        /// The div and span constructors of both formats share the same steps: keep the style,
        /// create an empty list, then fill it. The list must exist before PopulateContents adds to
        /// it.
        /// </summary>
        public RTDiv(GalnoVex.Communications.rdsv821.Div divItem)
        {
            m_Styles = divItem.style;
            m_Contents = new List<Engine.ReportData.RTItem>();
            PopulateContents(divItem.item);
        }
        public RTDiv(GalnoVex.Communications.rdsv821.Span spnItem)
        {
            m_Styles = spnItem.style;
            m_Contents = new List<Engine.ReportData.RTItem>();
            PopulateContents(spnItem.item);
        }
        public RTDiv(GalnoVex.Communications.rdsv85.Div divItem)
        {
            m_Styles = divItem.style;
            m_Contents = new List<Engine.ReportData.RTItem>();
            PopulateContents(divItem.item);
        }
        public RTDiv(GalnoVex.Communications.rdsv85.Span spnItem)
        {
            m_Styles = spnItem.style;
            m_Contents = new List<Engine.ReportData.RTItem>();
            PopulateContents(spnItem.item);
        }
        /// <summary>
        /// A null item array leaves the div empty. Items that are none of the four handled types
        /// add nothing, and table and image items are not handled in this format.
        /// </summary>
        private void PopulateContents(GalnoVex.Communications.rdsv821.RichTextElmt[] items)
        {
            if (items == null)
                return;
            foreach (GalnoVex.Communications.rdsv821.RichTextElmt element in items)
            {
                if (element.Item is GalnoVex.Communications.rdsv821.Div)
                {
                    // Nested divs recurse, so the depth of the built tree follows the received
                    // nesting.
                    m_Contents.Add(new RTDiv(element.Item as GalnoVex.Communications.rdsv821.Div));
                }
                else if (element.Item is GalnoVex.Communications.rdsv821.TextFrame)
                {
                    m_Contents.Add(new RTText(element.Item as GalnoVex.Communications.rdsv821.TextFrame));
                }
                else if (element.Item is GalnoVex.Communications.rdsv821.RtList)
                {
                    m_Contents.Add(new RTList(element.Item as GalnoVex.Communications.rdsv821.RtList));
                }
                else if (element.Item is GalnoVex.Communications.rdsv821.Span)
                {
                    m_Contents.Add(new RTDiv(element.Item as GalnoVex.Communications.rdsv821.Span));
                }
            }
        }
        /// <summary>
        /// Same walk as the rdsv821 overload, with two more recognised item types.
        /// </summary>
        private void PopulateContents(GalnoVex.Communications.rdsv85.RichTextElmt[] items)
        {
            if (items == null)
                return;
            foreach (GalnoVex.Communications.rdsv85.RichTextElmt element in items)
            {
                if (element.Item is GalnoVex.Communications.rdsv85.Div)
                {
                    m_Contents.Add(new RTDiv(element.Item as GalnoVex.Communications.rdsv85.Div));
                }
                else if (element.Item is GalnoVex.Communications.rdsv85.TextFrame)
                {
                    m_Contents.Add(new RTText(element.Item as GalnoVex.Communications.rdsv85.TextFrame));
                }
                else if (element.Item is GalnoVex.Communications.rdsv85.RtList)
                {
                    m_Contents.Add(new RTList(element.Item as GalnoVex.Communications.rdsv85.RtList));
                }
                else if (element.Item is GalnoVex.Communications.rdsv85.Span)
                {
                    m_Contents.Add(new RTDiv(element.Item as GalnoVex.Communications.rdsv85.Span));
                }
                else if (element.Item is GalnoVex.Communications.rdsv85.RtTable)
                {
                    m_Contents.Add(new RTTable(element.Item as GalnoVex.Communications.rdsv85.RtTable));
                }
                else if (element.Item is GalnoVex.Communications.rdsv85.Image)
                {
                    m_Contents.Add(new RTImage(element.Item as GalnoVex.Communications.rdsv85.Image));
                }
            }
        }
    }
}
