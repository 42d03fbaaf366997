/*
 * Presents a widget report element to the engine by wrapping a ReportElement that supplies ID,
 * name, span and style, and adding the widget's store ID, URI and type. Two constructors accept
 * the same element shape from the rdsv821 and rdsv85 schemas, and both force the wrapped element's
 * Type to Widget. Custom serialization writes the base element and the three strings, and the
 * matching constructor reads them back under the same keys.
 */
using System;
using System.Text;
using PXFT = GalnoVex.Communications.rdsv821;
using Prirevia.DALBENOR.Engine.ReportData;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	[Serializable]
	public class Widget: Prirevia.DALBENOR.Engine.ReportData.Widget, ISerializable
	{
		protected ReportElement m_baseElement;

		protected string m_storeID = String.Empty;
		protected string m_widgetURI = String.Empty;
		protected string m_widgetType = String.Empty;

		/// <summary>
		/// Leaves m_baseElement null, so a subclass must assign it before any delegating property
		/// is read.
		/// </summary>
		protected Widget()
		{
	
		}

		public override string ID { get { return m_baseElement.ID; } set { m_baseElement.ID = value; } }
		public override string ReadOnlyName { get { return m_baseElement.ReadOnlyName; } }
		public override int ColSpan { get { return m_baseElement.ColSpan; } }
		public override bool ColSpanSpecified { get { return m_baseElement.ColSpanSpecified; } }
		public override int RowSpan { get { return m_baseElement.RowSpan; } }
		public override bool RowSpanSpecified { get { return m_baseElement.RowSpanSpecified; } }
		public override string[] Style { get { return m_baseElement.Style; } }
		public override Prirevia.DALBENOR.Engine.ReportData.ReportElementType Type { get { return Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Widget; } }

		public override string StoreID { get { return m_storeID; } }
		public override string WidgetURI { get { return m_widgetURI; } }
		public override string WidgetType { get { return m_widgetType; } }

		#region ISerializable Members
		public Widget(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Set the base object
			m_baseElement = (info.GetValue("m_baseElement", typeof(ReportElement))) as ReportElement;
			m_storeID = (info.GetString("m_storeID"));
			m_widgetURI = (info.GetString("m_widgetURI"));
			m_widgetType = (info.GetString("m_widgetType"));

			// Reasserted after deserialization so the wrapped element reports Widget, as it does
			// after the other constructors.
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Widget;
		}
		#endregion

		//Constructor
		public Widget(PXFT::MReportElement elem)
		{
			m_baseElement = new ReportElement(elem);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Widget;
			
			PXFT::MWidget widget = elem.Item as PXFT::MWidget;

			// When the item is not an MWidget, the three strings stay empty and ID and Name keep
			// the ReportElement's values.
			if (widget != null)
			{
				m_storeID = widget.storeID;
				m_widgetURI = widget.widgetURI;
				m_widgetType = widget.type;

				// ID is copied even when it is empty or null, but Name is only overwritten with a
				// non-empty id.
				m_baseElement.ID = widget.id;
				if (!String.IsNullOrEmpty(widget.id))
				{
					Name = widget.id;
				}
			}			
		}

		//Constructor
		public Widget(GalnoVex.Communications.rdsv85.MReportElement elem)
		{
			m_baseElement = new ReportElement(elem);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Widget;
			
			GalnoVex.Communications.rdsv85.MWidget widget = elem.Item as GalnoVex.Communications.rdsv85.MWidget;

			if (widget != null)
			{
				m_storeID = widget.storeID;
				m_widgetURI = widget.widgetURI;
				m_widgetType = widget.type;

				m_baseElement.ID = widget.id;
				if (!String.IsNullOrEmpty(widget.id))
				{
					Name = widget.id;
				}
			}			
		}

		/// <summary>
		/// Updates only the three widget strings; ID and Name are left as set at construction.
		/// </summary>
		public void SetData(PXFT::MWidget wd)
		{
			m_storeID = wd.storeID;
			m_widgetURI = wd.widgetURI;
			m_widgetType = wd.type;
		}

		#region Serializable
		/// <summary>
		/// The keys here must match those read in the deserialization constructor.
		/// </summary>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("m_baseElement", m_baseElement);
			info.AddValue("m_storeID", m_storeID);
			info.AddValue("m_widgetURI", m_widgetURI);
			info.AddValue("m_widgetType", m_widgetType);
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
