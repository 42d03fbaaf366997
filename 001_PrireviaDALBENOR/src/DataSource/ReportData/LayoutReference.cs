#region Imports

using System;

using GalnoVex.Communications.rdsv821;		// Layout Naming
using GalnoVex.Communications.rdsv85;		// Layout Naming

using Prirevia.DALBENOR.Engine.ReportData;

#endregion

#region LayoutReference

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	/// <summary>
	/// This class stores a reference to a report item within a layout
	/// </summary>		
	[Serializable]
	public class LayoutReference : Prirevia.DALBENOR.Engine.ReportData.LayoutReference
	{
		#region LayoutReference Members

		/// <summary>
		/// Never assigned in this class, so Styles always returns null for references.
		/// </summary>
		private string[] m_Styles;
		private string m_ID;

		public override string[] Styles
		{
			get { return m_Styles; }
		}

		public override string ID
		{
			get { return m_ID; }
		}

		#endregion

		#region LayoutReference Constructors

		/// <summary>
		/// Constructs a new instance of LayoutReference for IBM Prirevia 8.2
		/// </summary>
		public LayoutReference(GalnoVex.Communications.rdsv821.LReference refItem)
		{
			// Only the id is kept; the referenced item itself is not resolved here.
			m_ID = refItem.id;
		}

		/// <summary>
		/// Constructs a new instance of LayoutReference for IBM Prirevia 8.2
		/// </summary>
		public LayoutReference(GalnoVex.Communications.rdsv821.LRepeater refItem, Layout parent)
		{
			m_ID = refItem.id;
			// A repeater without an id is not registered, so its nested layout is dropped; a
			// duplicate id makes Add throw.
			if (!String.IsNullOrEmpty(m_ID))
				parent.ItemLayouts.Add(refItem.id, new LayoutBlock(refItem.layout, parent));
		}

		/// <summary>
		/// Constructs a new instance of LayoutReference for IBM Prirevia 8.5
		/// </summary>
		public LayoutReference(GalnoVex.Communications.rdsv85.LReference refItem)
		{
			m_ID = refItem.id;
		}

		/// <summary>
		/// Constructs a new instance of LayoutReference for IBM Prirevia 8.5
		/// </summary>
		public LayoutReference(GalnoVex.Communications.rdsv85.LRepeater refItem, Layout parent)
		{
			m_ID = refItem.id;
			// Same rule as for 8.2: a null or empty id skips registration, and duplicates throw.
			if (!String.IsNullOrEmpty(m_ID))
				parent.ItemLayouts.Add(refItem.id, new LayoutBlock(refItem.layout, parent));
		}

		#endregion
	}
}

#endregion
