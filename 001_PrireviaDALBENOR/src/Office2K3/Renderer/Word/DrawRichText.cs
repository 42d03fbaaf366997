/*
 * Writes a report rich text element into the active Word document at the current selection, then
 * bookmarks what it wrote under the element's name. Items are walked recursively: text runs are
 * typed with their style, a newline-only text becomes a paragraph break, and divisions recurse
 * into their contents. Lists get Word's default numbering or bullets over the paragraphs they
 * typed. Refresh, Clear and Remove find the text again through that bookmark.
 */
using System;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;


namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public class DrawRichText : ADraw
    {
        private ReportRenderer m_Renderer;
        private Application m_App;
        private RichText m_Text;

        public DrawRichText(AReportRenderer renderer, object app, BaseReportElement elem)
        {
            m_Renderer = renderer as ReportRenderer;
            m_App = app as Application;
            m_Text = elem as RichText;
        }

        public override void Render()
        {
            // The start is taken before drawing so the bookmark spans all the rich text; with no
            // data the bookmark marks an empty span.
            object start = m_App.Selection.Start;

            if (!m_Text.NoData)
            {
                RenderArray(m_Text.Contents);
            }

            object end = m_App.Selection.End;
            Range r = m_App.ActiveDocument.Range(ref start, ref end);
            m_App.ActiveDocument.Bookmarks.Add(m_Text.Name, ref r);
        }

        /// <summary>
        /// The bookmarked span is emptied and the rich text is written again in its place.
        /// </summary>
        public override void Refresh(bool format)
        {
            Range r = OfficeUtils.FindBookmarkRange(m_App, m_Text.Name);
            if (r != null)
            {
                r.Text = string.Empty;
                r.Select();
            }
            Render();
        }

        /// <summary>
        /// Empties the bookmarked span; the bookmark stays in place.
        /// </summary>
        public override void Clear()
        {
            Range r = OfficeUtils.FindBookmarkRange(m_App, m_Text.Name);
            if (r != null)
            {
                r.Text = string.Empty;
            }
        }

        /// <summary>
        /// Deletes the rich text together with its bookmark.
        /// </summary>
        public override void Remove()
        {
            Clear();
            OfficeUtils.RemoveBookmark(m_App, m_Text.Name);
        }

        /// <summary>
        /// Items other than text, division or list are skipped; a paragraph follows each list so
        /// later text does not continue it.
        /// </summary>
        private void RenderArray(RTItem[] items)
        {
            foreach (RTItem item in items)
            {
                if (item is RTText)
                {
                    RenderText(item as RTText);
                }
                else if (item is RTDiv)
                {
                    RenderDiv(item as RTDiv);
                }
                else if (item is RTList)
                {
                    RenderList(item as RTList);
                    m_App.Selection.TypeParagraph();
                }
            }
        }

        private void RenderDiv(RTDiv div)
        {
            RenderArray(div.Contents);
        }

        private void RenderText(RTText text)
        {
            // Only a value equal to a single newline becomes a paragraph break; every other text
            // is typed with its style applied.
            if (text.Text.FormattedValue.Equals("\n"))
            {
                m_App.Selection.TypeParagraph();
            }
            else
            {
                DrawTextFrame.RenderInline(m_App, text.Text, m_Renderer, true);
            }
        }

        /// <summary>
        /// Each list item's divisions and texts are typed and closed with a paragraph, and other
        /// item kinds are skipped. The whole span from the list's start then gets default numbering
        /// if the list is ordered, and bullets otherwise.
        /// </summary>
        private void RenderList(RTList list)
        {
            object start = m_App.Selection.Start;
            foreach (RTListItem item in list.Items)
            {
                foreach (RTItem i in item.items)
                {
                    if (i is RTDiv)
                        RenderDiv(i as RTDiv);
                    if (i is RTText)
                        RenderText(i as RTText);
                }
                m_App.Selection.TypeParagraph();
            }
            object end = m_App.Selection.End;

            Range r = m_App.ActiveDocument.Range(ref start, ref end);
            object listDefault  = (WdDefaultListBehavior.wdWord9ListBehavior);
            if (list.IsOrderList)
            {
                r.ListFormat.ApplyNumberDefault(ref listDefault);
            }
            else
            {
                r.ListFormat.ApplyBulletDefault(ref listDefault);
            }    
        }
    }
}
