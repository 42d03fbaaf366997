/*
 * Turns a container or field set from either layout message version into a block that holds its
 * child items and its style names. Each constructor walks the children in order and picks a class
 * for each child kind. Containers and field sets recurse into new blocks, references become
 * LayoutReference and tables become LayoutTable. Repeaters, handled only under containers, become
 * references that also register their layout with the parent Layout. The same parent is passed
 * down through every level, which is how a repeater at any depth reaches the report's ItemLayouts.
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
	/// This class stores the contents and styles of a layout block
	/// </summary>		
	[Serializable]
	public class LayoutBlock : Prirevia.DALBENOR.Engine.ReportData.LayoutBlock
	{
		#region LayoutBlock Members

		/// <summary>
		/// Same length and order as the source item array; a slot stays null when the child is of a
		/// kind the constructor does not handle. The field itself is null when the source has no
		/// items.
		/// </summary>
		protected LayoutItem[] m_Contents;
		protected string[] m_Styles;

		public override LayoutItem[] Contents
		{
			get { return m_Contents; }
		}

		public override string[] Styles
		{
			get { return m_Styles; }
		}

		#endregion

		#region LayoutBlock Constructors

		/// <summary>
		/// Constructs a new instance of LayoutBlock for IBM Prirevia 8.2
		/// </summary>
		public LayoutBlock(GalnoVex.Communications.rdsv821.LContainer container, Layout parent)
			: base()
		{
			// With no item array, Contents stays null rather than becoming an empty array, so
			// callers must check for null.
			if (container.item != null)
			{
				m_Contents = new LayoutItem[container.item.Length];
				for (int i = 0; i < container.item.Length; i++)
				{
					// Checks run in a fixed order and the first match wins. For example, a source
					// with a container, a reference and a repeater yields Contents of a
					// LayoutBlock, a LayoutReference, and a LayoutReference whose repeater layout
					// is added to parent.ItemLayouts.
					if (container.item[i].Item is GalnoVex.Communications.rdsv821.LContainer)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv821.LContainer, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LFieldSet)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv821.LFieldSet, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LReference)
					{
						m_Contents[i] = new LayoutReference(container.item[i].Item as GalnoVex.Communications.rdsv821.LReference);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LTable)
					{
						m_Contents[i] = new LayoutTable((container.item[i].Item as GalnoVex.Communications.rdsv821.LTable), parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LRepeater)
					{
						// Building this reference adds the repeater's layout to parent.ItemLayouts
						// under its id, so a second repeater with the same non-empty id makes the
						// dictionary throw.
						m_Contents[i] = new LayoutReference(container.item[i].Item as GalnoVex.Communications.rdsv821.LRepeater, parent);
					}
				}
			}
			// The style array is assigned as is, so this block shares the same array object with
			// the source container.
			m_Styles = container.style;
		}

		/// <summary>
		/// Constructs a new instance of LayoutBlock for IBM Prirevia 8.2
		/// </summary>
		public LayoutBlock(GalnoVex.Communications.rdsv821.LFieldSet container, Layout parent)
			: base()
		{
			if (container.item != null)
			{
				// Field sets accept containers, nested field sets, references and tables; a
				// repeater child matches none of these and leaves its slot null.
				m_Contents = new LayoutItem[container.item.Length];
				for (int i = 0; i < container.item.Length; i++)
				{
					if (container.item[i].Item is GalnoVex.Communications.rdsv821.LContainer)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv821.LContainer, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LFieldSet)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv821.LFieldSet, parent);
					}
					if (container.item[i].Item is GalnoVex.Communications.rdsv821.LReference)
					{
						m_Contents[i] = new LayoutReference(container.item[i].Item as GalnoVex.Communications.rdsv821.LReference);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv821.LTable)
					{
						m_Contents[i] = new LayoutTable(container.item[i].Item as GalnoVex.Communications.rdsv821.LTable, parent);
					}
				}
			}
			// Field sets expose their style names under styles, not under style as containers do.
			m_Styles = container.styles;
		}

		/// <summary>
		/// Constructs a new instance of LayoutBlock for IBM Prirevia 8.5
		/// </summary>
		public LayoutBlock(GalnoVex.Communications.rdsv85.LContainer container, Layout parent)
			: base()
		{
			if (container.item != null)
			{
				// Same dispatch as the version 8.2 container constructor, applied to the version
				// 8.5 types; nested children stay within version 8.5.
				m_Contents = new LayoutItem[container.item.Length];
				for (int i = 0; i < container.item.Length; i++)
				{
					if (container.item[i].Item is GalnoVex.Communications.rdsv85.LContainer)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv85.LContainer, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LFieldSet)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv85.LFieldSet, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LReference)
					{
						m_Contents[i] = new LayoutReference(container.item[i].Item as GalnoVex.Communications.rdsv85.LReference);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LTable)
					{
						m_Contents[i] = new LayoutTable((container.item[i].Item as GalnoVex.Communications.rdsv85.LTable), parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LRepeater)
					{
						// As with version 8.2, this reference registers the repeater's layout in
						// parent.ItemLayouts as a side effect of its construction.
						m_Contents[i] = new LayoutReference((container.item[i].Item as GalnoVex.Communications.rdsv85.LRepeater), parent);
					}
				}
			}
			m_Styles = container.style;
		}

		/// <summary>
		/// Constructs a new instance of LayoutBlock for IBM Prirevia 8.5
		/// </summary>
		public LayoutBlock(GalnoVex.Communications.rdsv85.LFieldSet container, Layout parent)
			: base()
		{
			if (container.item != null)
			{
				m_Contents = new LayoutItem[container.item.Length];
				// Children of any kind other than container, field set, reference or table,
				// repeaters included, leave a null slot.
				for (int i = 0; i < container.item.Length; i++)
				{
					if (container.item[i].Item is GalnoVex.Communications.rdsv85.LContainer)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv85.LContainer, parent);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LFieldSet)
					{
						m_Contents[i] = new LayoutBlock(container.item[i].Item as GalnoVex.Communications.rdsv85.LFieldSet, parent);
					}
					if (container.item[i].Item is GalnoVex.Communications.rdsv85.LReference)
					{
						m_Contents[i] = new LayoutReference(container.item[i].Item as GalnoVex.Communications.rdsv85.LReference);
					}
					else if (container.item[i].Item is GalnoVex.Communications.rdsv85.LTable)
					{
						m_Contents[i] = new LayoutTable(container.item[i].Item as GalnoVex.Communications.rdsv85.LTable, parent);
					}
				}
			}
			// Read from styles, matching the version 8.2 field set rather than the container
			// constructors.
			m_Styles = container.styles;
		}

		#endregion
	}
}

#endregion
