/*
 * Converts a page from either layout message version into three arrays of layout items, one each
 * for header, body and footer. Every constructor fills each section the same way. A section that
 * is absent or has no item array stays null. Otherwise each source element goes to a ParseItem
 * overload, which picks a layout class by the element's kind. Overload resolution chooses
 * ParseItem from the element type of the section's item array, so the same loop serves both
 * ordinary pages and pages taken from page groups. The parent Layout is handed to every item, so
 * repeaters anywhere on the page register their layouts in it.
 */
#region Imports

using System;

using GalnoVex;
using GalnoVex.Communications.rdsv821;		// Layout Naming
using GalnoVex.Communications.rdsv85;		// Layout Naming

using Prirevia.DALBENOR.Engine.ReportData;

#endregion

#region Layout

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	/// <summary>
	/// This class stores the header, body and footer of a report page
	/// </summary>		
	[Serializable]
	public class LayoutPage : Prirevia.DALBENOR.Engine.ReportData.LayoutPage
	{
		#region LayoutPage Members

		/// <summary>
		/// Copied from the source page; Layout uses it as the key of its pages dictionary.
		/// </summary>
		protected string m_ID;
		/// <summary>
		/// Each of the three arrays is null when its section or item array is missing. Otherwise it
		/// has one slot for each source element, null where the element kind is not recognised.
		/// </summary>
		protected LayoutItem[] m_Header;
		protected LayoutItem[] m_Body;
		protected LayoutItem[] m_Footer;

		public override string ID
		{
			get { return m_ID; }
		}

		public override LayoutItem[] Header
		{
			get { return m_Header; }
		}

		public override LayoutItem[] Body
		{
			get { return m_Body; }
		}

		public override LayoutItem[] Footer
		{
			get { return m_Footer; }
		}

		#endregion

		#region LayoutPage Constructors

		/// <summary>
		/// Constructs a new instance of LayoutPage for IBM Prirevia 8.2
		/// </summary>
		public LayoutPage(GalnoVex.Communications.rdsv821.LPage page, Layout parent)
			: base()
		{
			m_ID = page.id;

			// Both the section and its item list must be present; an empty item array yields an
			// empty, non-null section.
			if (page.header != null && page.header.item != null)
			{
				m_Header = new LayoutItem[page.header.item.Length];
				for (int i = 0; i < page.header.item.Length; i++)
				{
					// Writing through the Header property works because its getter returns the
					// m_Header array itself, which was just assigned above.
					Header[i] = ParseItem(page.header.item[i], parent);
				}
			}

			// Body and footer follow the header pattern independently, so a page may have a body
			// without a header or footer.
			if ((page.body != null) && (page.body.item != null))
			{
				m_Body = new LayoutItem[page.body.item.Length];
				for (int i = 0; i < page.body.item.Length; i++)
				{
					m_Body[i] = ParseItem(page.body.item[i], parent);
				}
			}

			if (page.footer != null && page.footer.item != null)
			{
				m_Footer = new LayoutItem[page.footer.item.Length];
				for (int i = 0; i < page.footer.item.Length; i++)
				{
					m_Footer[i] = ParseItem(page.footer.item[i], parent);
				}
			}
		}

		/// <summary>
		/// ParseItem
		/// </summary>
		static private LayoutItem ParseItem(GalnoVex.Communications.rdsv821.LayoutElementArrayItem item, Layout parent)
		{
			// Tests run from container through repeater, and the first match decides. An element
			// matching none of the five kinds produces null, which the caller stores as is. For
			// example, a header holding a reference and a table gives Header of a LayoutReference
			// and a LayoutTable.
			if (item.Item is GalnoVex.Communications.rdsv821.LContainer)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv821.LContainer, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv821.LReference)
			{
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv821.LReference);
			}
			else if (item.Item is GalnoVex.Communications.rdsv821.LFieldSet)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv821.LFieldSet, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv821.LTable)
			{
				return new LayoutTable(item.Item as GalnoVex.Communications.rdsv821.LTable, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv821.LRepeater)
			{
				// Unlike the plain reference, the repeater form also adds the repeater's own
				// layout to parent.ItemLayouts, keyed by its id.
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv821.LRepeater, parent);
			}
			return null;
		}

		/// <summary>
		/// Constructs a new instance of LayoutPage for IBM Prirevia 8.5
		/// </summary>
		public LayoutPage(GalnoVex.Communications.rdsv85.LPage page, Layout parent)
			: base()
		{
			m_ID = page.id;

			if (page.header != null && page.header.item != null)
			{
				m_Header = new LayoutItem[page.header.item.Length];
				for (int i = 0; i < page.header.item.Length; i++)
				{
					Header[i] = ParseItem(page.header.item[i], parent);
				}
			}

			if ((page.body != null) && (page.body.item != null))
			{
				m_Body = new LayoutItem[page.body.item.Length];
				for (int i = 0; i < page.body.item.Length; i++)
				{
					m_Body[i] = ParseItem(page.body.item[i], parent);
				}
			}

			if (page.footer != null && page.footer.item != null)
			{
				m_Footer = new LayoutItem[page.footer.item.Length];
				for (int i = 0; i < page.footer.item.Length; i++)
				{
					m_Footer[i] = ParseItem(page.footer.item[i], parent);
				}
			}
		}

		/// <summary>
		/// Constructs a new instance of LayoutPage for IBM Prirevia 8.5
		/// </summary>
		public LayoutPage(GalnoVex.Communications.rdsv85.MPage page, Layout parent)
			: base()
		{
			// Pages from page groups are built like ordinary pages; only their element type
			// differs, which routes each element to the ParseItem overload taking that type.
			m_ID = page.id;

			if (page.header != null && page.header.item != null)
			{
				m_Header = new LayoutItem[page.header.item.Length];
				for (int i = 0; i < page.header.item.Length; i++)
				{
					Header[i] = ParseItem(page.header.item[i], parent);
				}
			}

			if ((page.body != null) && (page.body.item != null))
			{
				m_Body = new LayoutItem[page.body.item.Length];
				for (int i = 0; i < page.body.item.Length; i++)
				{
					m_Body[i] = ParseItem(page.body.item[i], parent);
				}
			}

			if (page.footer != null && page.footer.item != null)
			{
				m_Footer = new LayoutItem[page.footer.item.Length];
				for (int i = 0; i < page.footer.item.Length; i++)
				{
					m_Footer[i] = ParseItem(page.footer.item[i], parent);
				}
			}
		}

		/// <summary>
		/// ParseItem
		/// </summary>
		static private LayoutItem ParseItem(GalnoVex.Communications.rdsv85.LayoutElementArrayItem item, Layout parent)
		{
			// Same kinds and order as the version 8.2 ParseItem, so both versions give the same
			// item classes for equivalent input.
			if (item.Item is GalnoVex.Communications.rdsv85.LContainer)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv85.LContainer, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LReference)
			{
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv85.LReference);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LFieldSet)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv85.LFieldSet, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LTable)
			{
				return new LayoutTable(item.Item as GalnoVex.Communications.rdsv85.LTable, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LRepeater)
			{
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv85.LRepeater, parent);
			}
			return null;
		}
		/// <summary>
		/// ParseItem
		/// </summary>
		static private LayoutItem ParseItem(GalnoVex.Communications.rdsv85.MReportElement item, Layout parent)
		{
			// Handles the elements of page-group pages. Its branches mirror the other version 8.5
			// overload, so both must be kept in step for the two page shapes to yield the same
			// items.
			if (item.Item is GalnoVex.Communications.rdsv85.LContainer)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv85.LContainer, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LReference)
			{
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv85.LReference);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LFieldSet)
			{
				return new LayoutBlock(item.Item as GalnoVex.Communications.rdsv85.LFieldSet, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LTable)
			{
				return new LayoutTable(item.Item as GalnoVex.Communications.rdsv85.LTable, parent);
			}
			else if (item.Item is GalnoVex.Communications.rdsv85.LRepeater)
			{
				return new LayoutReference(item.Item as GalnoVex.Communications.rdsv85.LRepeater, parent);
			}
			return null;
		}
		#endregion
	}
}

#endregion
