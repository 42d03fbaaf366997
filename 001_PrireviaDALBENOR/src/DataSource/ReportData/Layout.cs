/*
 * Builds the page and item-layout index for a report from either of two layout message versions,
 * and carries the item layouts through custom serialization. Each constructor creates both
 * dictionaries before it builds any page. LayoutPage and the blocks beneath it receive this
 * instance, and repeaters found at any depth add their layout into ItemLayouts while pages are
 * still being built. Style groups are parsed into the report's styles only after every page is in
 * place. Serialization keeps only the item layouts: the pages dictionary is not written, and the
 * deserializing constructor leaves it null.
 */
#region Imports

using System;
using System.Collections.Generic;

using GalnoVex;
using GalnoVex.Communications.rdsv821;		// Layout Naming
using GalnoVex.Communications.rdsv85;		// Layout Naming

using Prirevia.DALBENOR.Engine.ReportData;

#endregion

#region Layout

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	/// <summary>
	/// This class stores the pages and item layouts of a report
	/// </summary>		
	[Serializable]
	public class Layout : Prirevia.DALBENOR.Engine.ReportData.Layout, System.Runtime.Serialization.ISerializable
	{
		#region Layout Members

		[NonSerialized]
		protected Dictionary<string, LayoutPage> m_pages;
		/// <summary>
		/// Filled indirectly while pages are parsed: LayoutReference adds one entry for each
		/// repeater with a non-empty id, keyed by that id.
		/// </summary>
		[NonSerialized]
		protected Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.LayoutBlock> m_ItemLayouts;

		public override Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.LayoutBlock> ItemLayouts
		{
			get { return m_ItemLayouts; }
		}

		#endregion

		#region Layout Implementations

		public override Prirevia.DALBENOR.Engine.ReportData.LayoutPage GetLayoutPage(string id)
		{
			// The null check covers instances made by the deserializing constructor, which never
			// assigns m_pages. An unknown id also yields null rather than throwing.
			if (m_pages != null && m_pages.ContainsKey(id))
				return m_pages[id];
			return null;
		}

		#endregion

		#region Layout Constructors

		/// <summary>
		/// Constructs a new instance of Layout for IBM Prirevia 8.2
		/// </summary>
		public Layout(GalnoVex.Communications.rdsv821.Layout reportLayout, Report report)
		{
			// Both dictionaries must exist before any page is parsed, since nested repeaters write
			// into ItemLayouts through this instance.
			m_pages = new Dictionary<string, LayoutPage>();
			m_ItemLayouts = new Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.LayoutBlock>();

			foreach (GalnoVex.Communications.rdsv821.LPage page in reportLayout.page)
			{
				// Keyed by page id; Add throws on a repeated id, so two pages sharing an id stop
				// construction.
				m_pages.Add(page.id, new LayoutPage(page, this));
			}

			// Retrieves the style groups from the report
			RDSParser.ParseReportStyles(reportLayout.styleGroup, report.UniqueName, report.Styles);
		}

		/// <summary>
		/// Constructs a new instance of Layout for IBM Prirevia 8.5
		/// </summary>
		public Layout(GalnoVex.Communications.rdsv85.Layout reportLayout, Report report)
		{
			m_pages = new Dictionary<string, LayoutPage>();
			m_ItemLayouts = new Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.LayoutBlock>();

			if (reportLayout.page != null)
			{
				foreach (GalnoVex.Communications.rdsv85.LPage page in reportLayout.page)
				{
					m_pages.Add(page.id, new LayoutPage(page, this));
				}
			}
			// Pages inside page groups go into the same dictionary as top-level pages, so ids must
			// be unique across both; a repeated id makes Add throw.
			if (reportLayout.pageGroup != null)
			{
				foreach (GalnoVex.Communications.rdsv85.MPageGroup pageGroup in reportLayout.pageGroup)
				{
					foreach (GalnoVex.Communications.rdsv85.MPage page in pageGroup.page)
					{
						m_pages.Add(page.id, new LayoutPage(page, this));
					}
				}
			}

			// Retrieves the style groups from the report
			CMSParser.ParseReportStyles(reportLayout.styleGroup, report.UniqueName, report.Styles);
		}

		#endregion

		#region Layout Serialization

		/// <summary>
		/// Deserializes the item layouts
		/// </summary>
		public Layout(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the two parallel arrays written by GetObjectData; entry i of keyValues is the
			// key for entry i of blocks.
			string[] keyValues = info.GetValue("keyValues", typeof(string[])) as string[];
			Prirevia.DALBENOR.Engine.ReportData.LayoutBlock[] blocks = info.GetValue("blocks", typeof(Prirevia.DALBENOR.Engine.ReportData.LayoutBlock[])) as Prirevia.DALBENOR.Engine.ReportData.LayoutBlock[];
			m_ItemLayouts = new Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.LayoutBlock>();

			// A missing key array leaves ItemLayouts empty instead of failing.
			if (keyValues != null)
			{
				for (int i = 0; i < keyValues.Length; i++)
				{
					m_ItemLayouts.Add(keyValues[i], blocks[i]);
				}
			}
		}

		/// <summary>
		/// Serializes the item layouts
		/// </summary>
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Flattens the dictionary into two arrays of equal length, filled in one pass over the
			// keys so that index i pairs a key with its block. For example, keys A and B become
			// keyValues [A, B] and blocks [block of A, block of B].
			string[] keyValues = new String[m_ItemLayouts.Keys.Count];
			Prirevia.DALBENOR.Engine.ReportData.LayoutBlock[] blocks = new LayoutBlock[keyValues.Length];

			System.Collections.IEnumerator enumerator = m_ItemLayouts.Keys.GetEnumerator();
			int count = 0;
			while (enumerator.MoveNext())
			{
				System.String key = (enumerator.Current as System.String);
				keyValues[count] = key;
				blocks[count] = m_ItemLayouts[key];
				count++;
			}

			info.AddValue("keyValues", keyValues);
			info.AddValue("blocks", blocks);
		}

		#endregion
	}
}

#endregion
