/*
 * Adapts an image element from one of three server protocols (rdsv821, rdsv85 or CCSv1) to the
 * engine's Image type. ID, span, style and type are not stored here: they live in a shared
 * ReportElement that every Cell-level override forwards to. The CCSv1 path works in two steps. The
 * constructor or updateImageMetaData supplies size and image type, and setImageData(CCSv1)
 * supplies the data that URL then reads. The rdsv paths take the id from the constructor, and URL
 * and style from setImageData. Serialization keeps only the base element and the image type.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Prirevia.Office.Framework;
using GalnoVex.Communications.CCSv1;
using Prirevia.DALBENOR.Engine.ReportData;


namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable] 
    public class Image : Prirevia.DALBENOR.Engine.ReportData.Image, ISerializable
    {

        #region Nested types
        #endregion

        #region Members
        /// <summary>
        /// Shared element holding ID, ReadOnlyName, span, style and type. Every Cell-level override
        /// below forwards to it, so a constructor must set it before any of them is read.
        /// </summary>
        private ReportElement m_baseElement = null;
        /// <summary>
        /// Both CCSv1 objects are NonSerialized and GetObjectData writes neither. After
        /// deserialization they are null, and the getters that read them fall back.
        /// </summary>
        [NonSerialized] protected GalnoVex.Communications.CCSv1.MImage m_ImageMetaData = null;
        [NonSerialized] protected GalnoVex.Communications.CCSv1.DImage m_ImageData = null;
        /// <summary>
        /// Starts as None and is assigned only from CCSv1 metadata or during deserialization.
        /// Instances built from rdsv821 or rdsv85 metadata keep None.
        /// </summary>
        protected Prirevia.DALBENOR.Engine.ReportData.ReportImageType m_ImageType = Engine.ReportData.ReportImageType.None;
        #endregion

        #region Properties
        public GalnoVex.Communications.CCSv1.MImage ImageMetaData
        {
            get { return m_ImageMetaData; }
        }
        public GalnoVex.Communications.CCSv1.DImage ImagetData
        {
            get { return m_ImageData; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Hands only this instance's CCSv1 metadata reference to target. Target's image data, URL,
        /// image type and base element stay as they were, so HSize and VSize on target change but
        /// ImageType does not.
        /// </summary>
        public void updateImage(Image target)
        {
            target.m_ImageMetaData = this.m_ImageMetaData;
        }
        #endregion

        #region Interface implementation Engine.ReportData.Cell
        public override string ID { get { return m_baseElement.ID; } set { m_baseElement.ID = value; } }
        public override string ReadOnlyName { get { return m_baseElement.ReadOnlyName; } }

        /// <summary>
        /// 0 or greater value if the cell should span across extra column(s). 
        /// </summary>
        public override int ColSpan { get { return m_baseElement.ColSpan; } }
        public override bool ColSpanSpecified { get { return m_baseElement.ColSpanSpecified; } }
        public override int RowSpan { get { return m_baseElement.RowSpan; } }
        public override bool RowSpanSpecified { get { return m_baseElement.RowSpanSpecified; } }
        public override string[] Style { get { return m_baseElement.Style; } }
        public override Engine.ReportData.ReportElementType Type { get { return m_baseElement.Type; } }
        #endregion

        #region Interface implementation Engine.ReportData.Image
        /// <summary>
        /// Width and height come from the CCSv1 metadata. They are 0 for rdsv-built images and
        /// after deserialization, because the metadata is null then.
        /// </summary>
        public override int HSize
        {
            get { if (m_ImageMetaData == null) return 0; return m_ImageMetaData.hSize; }
        }

        public override int VSize
        {
            get { if (m_ImageMetaData == null) return 0; return m_ImageMetaData.vSize; }
        }

        /// <summary>
        /// URL supplied by the rdsv821 and rdsv85 setImageData overloads; it is used only while no
        /// CCSv1 image data is present.
        /// </summary>
        protected string m_url = String.Empty;

        public override string URL 
        { 
            // CCSv1 data wins. Once setImageData(CCSv1) has stored data, its url is returned even
            // if m_url was also set.
            get 
            {
                if (this.m_ImageData == null) return m_url;
                return this.m_ImageData.url;
            }
        }

        public override Engine.ReportData.ReportImageType ImageType
        {
            get { return m_ImageType; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// metaData.Item must be an rdsv821 MImage; otherwise the as cast yields null and reading
        /// id throws. ID is always copied, even when null, but Name is set only for a non-empty id.
        /// </summary>
        public Image(GalnoVex.Communications.rdsv821.MReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.Image;
            GalnoVex.Communications.rdsv821.MImage mImageData = metaData.Item as GalnoVex.Communications.rdsv821.MImage;
            m_baseElement.ID = mImageData.id;
            if (!String.IsNullOrEmpty(mImageData.id))
                this.Name = mImageData.id;

            l.Exit();
        }

        /// <summary>
        /// Same steps as the rdsv821 constructor, for rdsv85 metadata, whose Item must be an rdsv85
        /// MImage.
        /// </summary>
        public Image(GalnoVex.Communications.rdsv85.MReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.Image;
            GalnoVex.Communications.rdsv85.MImage mImageData = metaData.Item as GalnoVex.Communications.rdsv85.MImage;
            m_baseElement.ID = mImageData.id;
            if (!String.IsNullOrEmpty(mImageData.id))
                this.Name = mImageData.id;

            l.Exit();
        }

        /// <summary>
        /// metaData.content.image must be non-null, because its imageType is read right away.
        /// </summary>
        public Image(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.Image;
            m_ImageMetaData = metaData.content.image;
            // Any protocol value other than BMP, GIF, JPG or PNG becomes None. updateImageMetaData
            // repeats this mapping, so the two must change together.
            switch (m_ImageMetaData.imageType)
            {
                case GalnoVex.Communications.CCSv1.ImageType.BMP: m_ImageType = Engine.ReportData.ReportImageType.BMP; break;
                case GalnoVex.Communications.CCSv1.ImageType.GIF: m_ImageType = Engine.ReportData.ReportImageType.GIF; break;
                case GalnoVex.Communications.CCSv1.ImageType.JPG: m_ImageType = Engine.ReportData.ReportImageType.JPG; break;
                case GalnoVex.Communications.CCSv1.ImageType.PNG: m_ImageType = Engine.ReportData.ReportImageType.PNG; break;
                default:
                    m_ImageType = Engine.ReportData.ReportImageType.None;
                    break;
            }

            l.Exit();
        }

        #endregion

        #region Deserialization

        /// <summary>
        /// Restores only what GetObjectData writes: the image type, read back with GetInt32, and
        /// the base element. The CCSv1 objects and m_url are not restored, so URL yields the empty
        /// initial value until new data is set.
        /// </summary>
        public Image(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_ImageType = (Prirevia.DALBENOR.Engine.ReportData.ReportImageType)info.GetInt32("m_ImageType");
            m_baseElement = info.GetValue("m_baseElement", typeof(Prirevia.DALBENOR.DataSource.ReportData.ReportElement)) as Prirevia.DALBENOR.DataSource.ReportData.ReportElement;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Updates the existing base element in place rather than replacing it, then forces its
        /// type back to Image. Size and image type are then recomputed from the new metadata.
        /// </summary>
        public void updateImageMetaData(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.updateMetaData(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.Image;
            m_ImageMetaData = metaData.content.image;
            switch (m_ImageMetaData.imageType)
            {
                case GalnoVex.Communications.CCSv1.ImageType.BMP: m_ImageType = Engine.ReportData.ReportImageType.BMP; break;
                case GalnoVex.Communications.CCSv1.ImageType.GIF: m_ImageType = Engine.ReportData.ReportImageType.GIF; break;
                case GalnoVex.Communications.CCSv1.ImageType.JPG: m_ImageType = Engine.ReportData.ReportImageType.JPG; break;
                case GalnoVex.Communications.CCSv1.ImageType.PNG: m_ImageType = Engine.ReportData.ReportImageType.PNG; break;
                default:
                    m_ImageType = Prirevia.DALBENOR.Engine.ReportData.ReportImageType.None;
                    break;
            }

            l.Exit();
        }

        /// <summary>
        /// Base values go to the shared element, and the image part becomes the source that URL
        /// reads.
        /// </summary>
        public void setImageData(GalnoVex.Communications.CCSv1.ReportElement data)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.setBaseData(data);
            m_ImageData = data.content.image;

            l.Exit();
        }

        /// <summary>
        /// rdsv821 data carries a URL and a single style string; the style is wrapped in a
        /// one-element array before it reaches the base element.
        /// </summary>
        public void setImageData(GalnoVex.Communications.rdsv821.Image data)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            
            this.m_url = data.url;
            m_baseElement.SetSyle(new String[] { data.style });

            l.Exit();
            
        }

        public void setImageData(GalnoVex.Communications.rdsv85.Image data)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            this.m_url = data.url;
            m_baseElement.SetSyle(new String[] { data.style });

            l.Exit();

        }

        #endregion

        #region Serialization
        /// <summary>
        /// Writes the base element and the image type, then lets the base class add its own entries
        /// to the same info. The key names must match those read in the deserialization
        /// constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_baseElement", m_baseElement);
            info.AddValue("m_ImageType", m_ImageType);

            base.GetObjectData(info, context);
        }
        #endregion

    }
}
