/*
 * Holds rich text from either schema version as an engine report element. The rdsv821 path turns
 * the items into a flat list of RT items and marks the text as not extended. The rdsv85 path
 * builds the same kind of list and, while the text is extended, flattens it into sub-elements. On
 * the first import it gives them unique names through UIManager. On a refresh it compares them
 * with the stored sub-elements and flags any change in count or type order. Only the inner element
 * and, for extended text, the sub-elements are serialized, so the RT item list is rebuilt only
 * when a SetData overload runs again.
 */
using System;
using System.Collections.Generic;
using Prirevia.DALBENOR.Engine.ReportData;
using System.Runtime.Serialization;
using static Prirevia.DALBENOR.Engine.Service;
using GalnoVex.Communications;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable]
    public class RichText : Prirevia.DALBENOR.Engine.ReportData.RichText, ISerializable
    {
        /// <summary>
        /// Starts true. It becomes false through the rdsv821 SetData, or when deserialization finds
        /// no stored sub-elements. It decides whether the rdsv85 SetData builds sub-elements and
        /// whether GetObjectData writes them.
        /// </summary>
        private bool m_IsExtRichText = true;
        private ReportElement m_BaseElement;
        /// <summary>
        /// Flattened elements found inside the RT items. GetAllElements returns this live list,
        /// which may be null.
        /// </summary>
        private List<BaseReportElement> m_subElements;
        /// <summary>
        /// Excluded from serialization, so after deserialization this list is null until SetData
        /// runs.
        /// </summary>
        [NonSerialized]
        protected List<RTItem> m_Contents;

        /// <summary>
        /// Reset at the start of the rdsv85 SetData, and set on refresh when the count or the type
        /// sequence of the sub-elements differs from the stored ones.
        /// </summary>
        private bool m_SubElementsChange;

        public override int ColSpan
        {
            get { return this.m_BaseElement.ColSpan; }
        }

        public override string ID
        {
            get { return m_BaseElement.ID; }
            set { m_BaseElement.ID = value; }
        }

        public override bool ColSpanSpecified
        {
            get { return this.m_BaseElement.ColSpanSpecified; }
        }

        public override string ReadOnlyName
        {
            get { return this.m_BaseElement.ReadOnlyName; }
        }

        public override int RowSpan
        {
            get { return this.m_BaseElement.RowSpan; }
        }

        public override bool RowSpanSpecified
        {
            get { return this.m_BaseElement.RowSpanSpecified; }
        }

        public override string[] Style
        {
            get { return this.m_BaseElement.Style; }
        }

        public override ReportElementType Type
        {
            get { return this.m_BaseElement.Type; }
        }

        public override bool IsExtRichText
        {
            get
            {
                return m_IsExtRichText;
            }
        }

        public override RTItem[] Contents
        {
            get
            {
                // Returns a copy, so callers cannot change the internal list. It requires
                // m_Contents to have been built by SetData.
                return m_Contents.ToArray();
            }
        }

        public override bool SubElementsChange
        {
            get
            {
                return m_SubElementsChange;
            }
        }

        public override List<BaseReportElement> GetAllElements()
        {
            return m_subElements;
        }

        public RichText(GalnoVex.Communications.rdsv821.MReportElement elem)
        {
            GalnoVex.Communications.rdsv821.MRichText mRichText = elem.Item as GalnoVex.Communications.rdsv821.MRichText;
            m_BaseElement = new ReportElement(elem);
            m_BaseElement.ID = mRichText.id;
            m_BaseElement.Type = ReportElementType.RichText;
            if (!string.IsNullOrEmpty(mRichText.id))
            {
                this.Name = mRichText.id;
            }
        }

        public RichText(GalnoVex.Communications.rdsv85.MReportElement elem)
        {
            GalnoVex.Communications.rdsv85.MRichText mRichText = elem.Item as GalnoVex.Communications.rdsv85.MRichText;
            m_BaseElement = new ReportElement(elem);
            m_BaseElement.ID = mRichText.id;
            m_BaseElement.Type = ReportElementType.RichText;
            if (!string.IsNullOrEmpty(mRichText.id))
            {
                this.Name = mRichText.id;
            }
        }

        /// <summary>
        /// Creates an empty inner element. ID and Type are left as ReportElement defaults until set
        /// elsewhere.
        /// </summary>
        public RichText()
        {
            m_BaseElement = new ReportElement();
        }

        public RichText(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_BaseElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;
            // GetValue throws when the key is absent. The catch takes any exception, so any
            // failure to read the sub-elements also leads to the non-extended state.
            try
            {
                m_subElements = info.GetValue("m_subElements", typeof(List<BaseReportElement>)) as List<BaseReportElement>;
                m_IsExtRichText = true;
            }
            catch
            {
                m_subElements = null;
                //Handle the case when the save file is old version, sub container is not serialized.
                m_IsExtRichText = false;
            }
        }

        /// <summary>
        /// Div and Span items both become RTDiv. Any other item type is skipped, and no sub-element
        /// list is built for this version.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv821.RichText data)
        {
            m_IsExtRichText = false;
            m_Contents = new List<RTItem>();
            foreach (GalnoVex.Communications.rdsv821.RichTextElmt item in data.item)
            {
                if (item.Item is GalnoVex.Communications.rdsv821.Div)
                {
                    m_Contents.Add(new RTDiv(item.Item as GalnoVex.Communications.rdsv821.Div));
                }
                else if (item.Item is GalnoVex.Communications.rdsv821.TextFrame)
                {
                    m_Contents.Add(new RTText(item.Item as GalnoVex.Communications.rdsv821.TextFrame));
                }
                else if (item.Item is GalnoVex.Communications.rdsv821.RtList)
                {
                    m_Contents.Add(new RTList(item.Item as GalnoVex.Communications.rdsv821.RtList));
                }
                else if (item.Item is GalnoVex.Communications.rdsv821.Span)
                {
                    m_Contents.Add(new RTDiv(item.Item as GalnoVex.Communications.rdsv821.Span));
                }
            }
        }

        /// <summary>
        /// Rebuilds the RT items and, for extended text, the sub-elements. On a refresh where the
        /// count differs, or a type differs at some position, the change flag is set and the
        /// previous sub-element list is kept unchanged. For example, stored types Image, Text
        /// against new types Image, Table flag a change at index 1. Only when everything matches
        /// does the new list replace the old one.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv85.RichText data)
        {
            SetData(data.item);
            // Passed to populateList, which adds each newly generated name to it. Later elements
            // in the same pass are then named against the names already taken.
            System.Collections.ArrayList nameRangeList = UIManager.GetNameRangeList();
            m_SubElementsChange = false;
            if (m_IsExtRichText)
            {
                List<BaseReportElement> newSubElements = new List<BaseReportElement>();
                if (m_subElements == null || !this.Imported)
                {
                    //add all the subelements if previous version has no subelements, the richtext is first time imported
                    populateList(m_Contents, newSubElements, nameRangeList, false);
                    m_subElements = newSubElements;
                }
                else
                {
                    //For the refresh case, check whether sub elements number and the order are changed                    
                    populateList(m_Contents, newSubElements, nameRangeList, true);
                    // When the count differs, the freshly built list is discarded and the names
                    // from the earlier import are kept.
                    if (m_subElements.Count != newSubElements.Count)
                    {
                        m_SubElementsChange = true;
                    }
                    else
                    {
                        int count = m_subElements.Count;
                        for (int i = 0; i < count; i++)
                        {
                            if (m_subElements[i].Type != newSubElements[i].Type)
                            {
                                m_SubElementsChange = true;
                                return;
                            }
                            else
                            {
                                // Carries the earlier names over, so a refresh keeps the names
                                // given at first import.
                                newSubElements[i].Name = m_subElements[i].Name;
                                newSubElements[i].UniqueName = m_subElements[i].UniqueName;
                            }
                        }
                        m_subElements = newSubElements;
                    }
                }
            }
        }

        //populate subelements list inside richtext and rename the default name to element name
        private void populateList(List<RTItem> rtItemList, List<BaseReportElement> subElementList, System.Collections.ArrayList nameRangeList, bool refresh)
        {
            foreach (RTItem rtItem in rtItemList)
            {
                if (rtItem is RTDiv)
                {
                    RTDiv div = rtItem as RTDiv;
                    if (div.Contents != null)
                    {
                        populateList(new List<RTItem>(div.Contents), subElementList, nameRangeList, refresh);
                    }
                }
                else
                {
                    BaseReportElement element = rtItem as BaseReportElement;
                    if (element != null)
                    {
                        if (!refresh)
                        {
                            //Populate subelements first time, need to rename the default type name to element name
                            element.Name = element.Type.ToString();
                            // The count before adding gives the element's position in the
                            // flattened list. For example, the third element found gets ObjectId
                            // "2".
                            element.ObjectId = subElementList.Count.ToString();
                            string newName = element.GenerateElementName(this.Name);
                            element.Name = UIManager.ReportMgr.GetUniqueElementName(nameRangeList, newName, element);
                            element.UniqueName = this.UniqueName;
                            nameRangeList.Add(element.Name);
                        }
                        // Runs on both first import and refresh. An ImageURL that starts with "?"
                        // is treated as a query on the data source, so DataSourceURL D and
                        // ImageURL "?x" become D followed by "?x".
                        if (element is RTImage)
                        {
                            RTImage image = element as RTImage;
                            image.DataSourceURL = this.DataSourceURL;
                            if (image.ImageURL.StartsWith("?"))
                            {
                                image.SetImageURL(this.DataSourceURL + image.ImageURL);
                            }
                        }
                        subElementList.Add(element);
                    }
                }
            }
        }

        //following one is for 8.5
        public void SetData(GalnoVex.Communications.rdsv85.RichTextElmt[] items)
        {
            m_Contents = new List<RTItem>();
            foreach (GalnoVex.Communications.rdsv85.RichTextElmt item in items)
            {
                if (item != null && item.Item != null)
                {
                    if (item.Item is GalnoVex.Communications.rdsv85.Div)
                    {
                        m_Contents.Add(new RTDiv(item.Item as GalnoVex.Communications.rdsv85.Div));
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.TextFrame)
                    {
                        m_Contents.Add(new RTText(item.Item as GalnoVex.Communications.rdsv85.TextFrame));
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.RtList)
                    {
                        m_Contents.Add(new RTList(item.Item as GalnoVex.Communications.rdsv85.RtList));
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.Span)
                    {
                        m_Contents.Add(new RTDiv(item.Item as GalnoVex.Communications.rdsv85.Span));
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.RtTable)
                    {
                        m_Contents.Add(new RTTable(item.Item as GalnoVex.Communications.rdsv85.RtTable));
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.Image)
                    {
                        m_Contents.Add(new RTImage(item.Item as GalnoVex.Communications.rdsv85.Image));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents with this single item and copies its name and position onto the
        /// rich text. The item must be a BaseReportElement, or elem is null and reading elem.Name
        /// throws.
        /// </summary>
        public void SetData(RTItem item)
        {
            m_Contents = new List<RTItem>();
            BaseReportElement elem = item as BaseReportElement;
            this.Name = elem.Name;
            this.Location = elem.Location;
            this.RenderTop = elem.RenderTop;
            this.RenderLeft = elem.RenderLeft;
            m_Contents.Add(item);
        }

        /// <summary>
        /// Sub-elements are written only for extended text. A non-extended instance therefore lacks
        /// the key and is restored through the catch path as non-extended again.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_baseElement", m_BaseElement);
            if (m_IsExtRichText)
            {
                info.AddValue("m_subElements", m_subElements);
            }
            base.GetObjectData(info, context);
        }

    }




}
