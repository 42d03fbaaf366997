/*
 * Converts a rich-text list from either RDS schema (rdsv821 or rdsv85) into the engine's RTList,
 * and lets it round-trip through .NET serialization. Both conversion constructors walk the same
 * shape: the list items, then the elements inside each item. Each element is turned into a text,
 * div or nested list object according to the runtime type of its Item. Nested lists go back
 * through the same constructor, so nesting depth follows the source data. The serializing
 * constructor and GetObjectData must use matching keys for every field.
 */
using System;
using System.Collections.Generic;
using RDS = GalnoVex.Communications.rdsv821;
using RDS85 = GalnoVex.Communications.rdsv85;
using CoC = Prirevia.DALBENOR.Engine.ReportData;
using System.Runtime.Serialization;
using GalnoVex.Communications.rdsv821;
using GalnoVex.Communications.rdsv85;
using Prirevia.DALBENOR.Utility.Serialization;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	[Serializable()]
	public class RTList : CoC.RTList, ISerializable
	{
		#region Fields
		/// <summary>
		/// Null until set through ID; neither conversion constructor assigns it, so only the setter
		/// or deserialization gives it a value.
		/// </summary>
		protected string m_ID = null;
		protected bool m_IsOrdered;		
		protected List<CoC.RTListItem> m_Items;
		protected string[] m_Style;
		#endregion Fields

		#region Properties
		public override string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}

		public override string ReadOnlyName
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// A list never spans table cells: ColSpan and RowSpan report 0, and their Specified flags
		/// are false.
		/// </summary>
		public override int ColSpan
		{
			get { return 0; }
		}

		public override bool ColSpanSpecified
		{
			get { return false; }
		}

		public override int RowSpan
		{
			get { return 0; }
		}

		public override bool RowSpanSpecified
		{
			get { return false; }
		}

		public override bool IsOrderList
		{
			get { return m_IsOrdered; }
		}

		public override CoC.ReportElementType Type
		{
			get { return CoC.ReportElementType.RTList; }
		}

		public override string TypeName
		{
			get { return string.Empty; }
		}

		public override CoC.RTListItem[] Items
		{
			get
			{
				// Each call builds a new array, so changing the returned array leaves m_Items
				// alone, though the RTListItem objects in it are the same ones.
				return m_Items.ToArray();
			}
		}

		public override string[] Style
		{
			get { return m_Style; }
		}
		#endregion Properties

		#region Constructors
		public RTList(RDS.RtList list)
		{
			m_IsOrdered = list.ordered;
			m_Style = list.style;
			m_Items = new List<CoC.RTListItem>();
			// Without list items the list stays empty but not null, so Items returns an empty
			// array.
			if (list.listItem == null)
				return;
			foreach (RDS.RichTextElmtArray rteElements in list.listItem)
			{
				List<CoC.RTItem> rtlist = new List<CoC.RTItem>();
				foreach (RDS.RichTextElmt rteElement in rteElements.item)
				{
					// An element whose Item matches none of the four types is skipped. For
					// example, an item holding [TextFrame, other, RtList] becomes an RTListItem
					// with two entries, and an item with only unmatched elements still adds an
					// empty one.
					if (rteElement.Item is RDS.TextFrame)
					{
						rtlist.Add(new RTText(rteElement.Item as RDS.TextFrame));
					}
					else if (rteElement.Item is RDS.Span)
					{
						// Spans are kept and wrapped as divs, as in the rdsv85 overload below.
						rtlist.Add(new RTDiv(rteElement.Item as RDS.Span));
					}
					else if (rteElement.Item is RDS.Div)
					{
						rtlist.Add(new RTDiv(rteElement.Item as RDS.Div));
					}
					else if (rteElement.Item is RDS.RtList)
					{
						rtlist.Add(new RTList(rteElement.Item as RDS.RtList));
					}
				}
				m_Items.Add(new CoC.RTListItem(rtlist.ToArray()));
			}
		}

		public RTList(RDS85.RtList list)
		{
			m_IsOrdered = list.ordered;
			m_Style = list.style;
			m_Items = new List<CoC.RTListItem>();
			if (list.listItem == null)
				return;
			foreach (RDS85.RichTextElmtArray rteElements in list.listItem)
			{
				List<CoC.RTItem> rtlist = new List<CoC.RTItem>();
				foreach (RDS85.RichTextElmt rteElement in rteElements.item)
				{
					if (rteElement.Item is RDS85.TextFrame)
					{
						rtlist.Add(new RTText(rteElement.Item as RDS85.TextFrame));
					}
					else if (rteElement.Item is RDS85.Span)
					{
						rtlist.Add(new RTDiv(rteElement.Item as RDS85.Span));
					}
					else if (rteElement.Item is RDS85.Div)
					{
						rtlist.Add(new RTDiv(rteElement.Item as RDS85.Div));
					}
					else if (rteElement.Item is RDS85.RtList)
					{
						rtlist.Add(new RTList(rteElement.Item as RDS85.RtList));
					}
				}
				m_Items.Add(new CoC.RTListItem(rtlist.ToArray()));
			}
		}
		#endregion Constructors

		#region ISerializable Members
		protected RTList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_ID = SerializationHelper.GetString(info, "m_ID", null);
			m_IsOrdered = SerializationHelper.GetBoolean(info, "m_IsOrdered", false);
			// If a key is absent, m_Items falls back to an empty list, m_ID and m_Style to null,
			// and m_IsOrdered to false, so a stream without some fields still loads.
			m_Items = SerializationHelper.GetValue(info, "m_Items", typeof(List<CoC.RTListItem>), new List<CoC.RTListItem>()) as List<CoC.RTListItem>;
			m_Style = SerializationHelper.GetValue(info, "m_Style", typeof(string[]), null) as string[];
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base data is written first, pairing with the base(info, context) call in the
			// deserializing constructor.
			base.GetObjectData(info, context);
			info.AddValue("m_ID", m_ID);
			info.AddValue("m_IsOrdered", m_IsOrdered);
			info.AddValue("m_Items", m_Items);
			info.AddValue("m_Style", m_Style);
		}
		#endregion
	}
}
