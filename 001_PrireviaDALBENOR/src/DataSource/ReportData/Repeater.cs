/*
 * Turns repeater data from either the rdsv821 or rdsv85 communications schema into an engine
 * repeater whose children are engine report elements. A constructor wraps the metadata in an inner
 * ReportElement, sets its type to Repeater, and copies the repeater id into ID and, when that id
 * is non-empty, into Name. Most layout properties then read straight from that inner element. Each
 * SetData overload passes an item array to PopulateRepeater, which rebuilds the child list and
 * derives child names from Name, so Name has to be settled before SetData runs. GetObjectData and
 * the serialization constructor exchange the inner element and the child list under matching keys.
 */
using System;
using System.Collections.Generic;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using System.Runtime.Serialization;
using GalnoVex.Communications;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable]
    public class Repeater : Prirevia.DALBENOR.Engine.ReportData.Repeater, ISerializable
    {
        /// <summary>
        /// Children built by PopulateRepeater. A call with a non-null item array replaces the whole
        /// list, and a null array leaves it untouched.
        /// </summary>
        protected List<BaseReportElement> m_Contents = new List<BaseReportElement>();
        /// <summary>
        /// Holds the ID, spans, style and type that the overridden properties return.
        /// </summary>
        protected ReportElement m_BaseReportElement;

        /// <summary>
        /// Returns the live list rather than a copy, so a caller that edits it changes this
        /// repeater's children.
        /// </summary>
        public override List<BaseReportElement> Contents
        {
            get { return this.m_Contents; }
        }

        public override int ColSpan
        {
            get { return this.m_BaseReportElement.ColSpan; }
        }

        public override bool ColSpanSpecified
        {
            get { return this.m_BaseReportElement.ColSpanSpecified; }
        }

        public override string ID
        {
            get { return m_BaseReportElement.ID; }
            // Writes only to the inner element, so setting ID afterwards does not rename the
            // repeater.
            set { m_BaseReportElement.ID = value; }
        }

        public override string ReadOnlyName
        {
            get { return this.m_BaseReportElement.ReadOnlyName; }
        }

        public override int RowSpan
        {
            get { return this.m_BaseReportElement.RowSpan; }
        }

        public override bool RowSpanSpecified
        {
            get { return this.m_BaseReportElement.RowSpanSpecified; }
        }

        public override string[] Style
        {
            get { return this.m_BaseReportElement.Style; }
        }

        public override ReportElementType Type
        {
            get { return this.m_BaseReportElement.Type; }
        }

        /// <summary>
        /// metaData.Item must be an MRepeater. If it is not, the as cast yields null and reading
        /// rep.id throws.
        /// </summary>
        public Repeater(GalnoVex.Communications.rdsv821.MReportElement metaData)
        {
            m_BaseReportElement = new ReportElement(metaData);
            // The type is forced after construction so that Type reports Repeater whatever the
            // inner element was built with.
            m_BaseReportElement.Type = ReportElementType.Repeater;
            GalnoVex.Communications.rdsv821.MRepeater rep = metaData.Item as GalnoVex.Communications.rdsv821.MRepeater;

            m_BaseReportElement.ID = rep.id;
            // Name changes only for a non-empty id. Otherwise the inherited Name is kept, and it
            // becomes the prefix for child names.
            if (!string.IsNullOrEmpty(rep.id))
            {
                this.Name = rep.id;
            }
        }

        /// <summary>
        /// Unlike the rdsv821 overload, a null Item is tolerated: ID and Name then stay as the
        /// inner element and base class left them.
        /// </summary>
        public Repeater(GalnoVex.Communications.rdsv85.MReportElement metaData)
        {
            m_BaseReportElement = new ReportElement(metaData);
            m_BaseReportElement.Type = ReportElementType.Repeater;
            if (metaData.Item != null)
            {
                GalnoVex.Communications.rdsv85.MRepeater rep = metaData.Item as GalnoVex.Communications.rdsv85.MRepeater;
                m_BaseReportElement.ID = rep.id;
                if (!string.IsNullOrEmpty(rep.id))
                {
                    this.Name = rep.id;
                }
            }
        }


        /// <summary>
        /// Reads the keys that GetObjectData writes, and then forces the type back to Repeater. The
        /// base constructor restores the inherited state.
        /// </summary>
        public Repeater(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_BaseReportElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;
            m_BaseReportElement.Type = ReportElementType.Repeater;
            // If the stored value is not a List<BaseReportElement>, the as cast leaves m_Contents
            // null.
            m_Contents = info.GetValue("m_Contents", typeof(List<BaseReportElement>)) as List<BaseReportElement>;
        }

        /// <summary>
        /// Cell and repeater inputs both carry an item array of the same element type, so all four
        /// overloads end in the matching PopulateRepeater.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv821.Cell cell, URLInfo info)
        {
            PopulateRepeater(cell.item, info);
        }

        public void SetData(GalnoVex.Communications.rdsv85.Cell cell, URLInfo info)
        {
            PopulateRepeater(cell.item, info);
        }

        public void SetData(GalnoVex.Communications.rdsv821.Repeater ele, URLInfo info)
        {
            PopulateRepeater(ele.item, info);
        }

        public void SetData(GalnoVex.Communications.rdsv85.Repeater ele, URLInfo info)
        {
            PopulateRepeater(ele.item, info);
        }

        /// <summary>
        /// Maps each source item to an engine element by its runtime type. Items of any other type
        /// are skipped, but index still advances, so generated names follow positions in the source
        /// array. For example, with Name "R" and items TextFrame, Image, unknown, HyperLink, the
        /// children are named R_0, R_1 and R_3.
        /// </summary>
        private void PopulateRepeater(GalnoVex.Communications.rdsv821.ReportElement[] items, URLInfo info)
        {
            // A null array keeps the previous children. An empty array clears them and adds
            // nothing.
            if (items != null)
            {
                m_Contents.Clear();
                int index = 0;
                foreach (GalnoVex.Communications.rdsv821.ReportElement item in items)
                {
                    // Each element gets its own metadata wrapper, whose Item is set to the empty M
                    // type its constructor expects. The real data is applied afterwards through
                    // the element's setter.
                    GalnoVex.Communications.rdsv821.MReportElement m_element = new GalnoVex.Communications.rdsv821.MReportElement();
                    string name = Name + "_" + index;
                    if (item.Item is GalnoVex.Communications.rdsv821.TextFrame)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MTextFrame();
                        TextFrame tf = new TextFrame(m_element);
                        tf.setTextFrameData(item.Item as GalnoVex.Communications.rdsv821.TextFrame);
                        tf.Name = name;
                        m_Contents.Add(tf);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv821.Image)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MImage();
                        Image image = new Image(m_element);
                        GalnoVex.Communications.rdsv821.Image item_image = item.Item as GalnoVex.Communications.rdsv821.Image;
                        // The URL is normalized in place on the source object, using the data
                        // source URL and version from info, before setImageData reads it. As a
                        // result, the incoming item is modified as well.
                        item_image.url = RDSParser.NormalizeURL(item_image.url, info.dsURL, info.versionID);
                        image.setImageData(item_image);
                        image.DataSourceURL = DataSourceURL;
                        image.Name = name;
                        m_Contents.Add(image);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv821.Chart)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MChart();
                        Chart chart = new Chart(m_element);

                        GalnoVex.Communications.rdsv821.Chart item_chart = item.Item as GalnoVex.Communications.rdsv821.Chart;
                        // item_chart is the same object that is cast again and passed to
                        // setChartData, so the chart receives the normalized URL.
                        item_chart.url = RDSParser.NormalizeURL(item_chart.url, info.dsURL, info.versionID);

                        // Here DataSourceURL is assigned before the chart data is set, whereas the
                        // image branch assigns it after setImageData.
                        chart.DataSourceURL = DataSourceURL;
                        chart.setChartData(item.Item as GalnoVex.Communications.rdsv821.Chart);
                        chart.Name = name;
                        m_Contents.Add(chart);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv821.CrossTab)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MCrossTab();
                        Crosstab ct = new Crosstab(m_element);

                        // Crosstabs and lists take the URLInfo into their own setters and receive
                        // no generated name, so they keep whatever Name their constructors give
                        // them.
                        ct.setCrosstabData(item.Item as GalnoVex.Communications.rdsv821.CrossTab, info);
                        m_Contents.Add(ct);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv821.ListFrame)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MListFrame();
                        List list = new List(m_element);

                        list.setListData(item.Item as GalnoVex.Communications.rdsv821.ListFrame, info);
                        m_Contents.Add(list);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv821.HyperLink)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv821.MHyperlink();
                        HyperLink link = new HyperLink(m_element);
                        link.SetData(item.Item as GalnoVex.Communications.rdsv821.HyperLink);
                        link.Name = name;
                        m_Contents.Add(link);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Mirrors the rdsv821 overload step for step, with the same branches, order and naming. A
        /// change to one normally belongs in both.
        /// </summary>
        private void PopulateRepeater(GalnoVex.Communications.rdsv85.ReportElement[] items, URLInfo info)
        {
            if (items != null)
            {
                m_Contents.Clear();
                int index = 0;
                foreach (GalnoVex.Communications.rdsv85.ReportElement item in items)
                {
                    GalnoVex.Communications.rdsv85.MReportElement m_element = new GalnoVex.Communications.rdsv85.MReportElement();
                    string name = Name + "_" + index;
                    if (item.Item is GalnoVex.Communications.rdsv85.TextFrame)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MTextFrame();
                        TextFrame tf = new TextFrame(m_element);
                        tf.setTextFrameData(item.Item as GalnoVex.Communications.rdsv85.TextFrame);
                        tf.Name = name;
                        m_Contents.Add(tf);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.Image)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MImage();
                        Image image = new Image(m_element);
                        GalnoVex.Communications.rdsv85.Image item_image = item.Item as GalnoVex.Communications.rdsv85.Image;
                        item_image.url = RDSParser.NormalizeURL(item_image.url, info.dsURL, info.versionID);
                        image.setImageData(item_image);
                        image.DataSourceURL = DataSourceURL;
                        image.Name = name;
                        m_Contents.Add(image);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.Chart)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MChart();
                        Chart chart = new Chart(m_element);

                        GalnoVex.Communications.rdsv85.Chart item_chart = item.Item as GalnoVex.Communications.rdsv85.Chart;
                        item_chart.url = RDSParser.NormalizeURL(item_chart.url, info.dsURL, info.versionID);

                        chart.DataSourceURL = DataSourceURL;
                        chart.setChartData(item.Item as GalnoVex.Communications.rdsv85.Chart);
                        chart.Name = name;
                        m_Contents.Add(chart);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.CrossTab)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MCrossTab();
                        Crosstab ct = new Crosstab(m_element);

                        ct.setCrosstabData(item.Item as GalnoVex.Communications.rdsv85.CrossTab, info);
                        m_Contents.Add(ct);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.ListFrame)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MListFrame();
                        List list = new List(m_element);

                        list.setListData(item.Item as GalnoVex.Communications.rdsv85.ListFrame, info);
                        m_Contents.Add(list);
                    }
                    else if (item.Item is GalnoVex.Communications.rdsv85.HyperLink)
                    {
                        m_element.Item = new GalnoVex.Communications.rdsv85.MHyperlink();
                        HyperLink link = new HyperLink(m_element);
                        link.SetData(item.Item as GalnoVex.Communications.rdsv85.HyperLink);
                        link.Name = name;
                        m_Contents.Add(link);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The class lists ISerializable again, so the interface maps to this public method, and
        /// formatters call it instead of the hidden base one. It writes the two keys the
        /// serialization constructor reads and then lets the base add its own state.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_baseElement", m_BaseReportElement);
            info.AddValue("m_Contents", m_Contents);
            base.GetObjectData(info, context);
        }
    }

}
