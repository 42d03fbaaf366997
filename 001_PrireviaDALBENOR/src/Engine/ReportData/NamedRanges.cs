using System;
using System.Xml.Serialization;
using System.Collections;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility.Property;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for NamedRanges.
	/// </summary>
	[Serializable()]
	public class NamedRanges
	{
        /// <summary>
        /// Keyed by range name. Hashtable enumeration order is not insertion order, so both the
        /// first-match and the positional lookups below follow hash order.
        /// </summary>
        protected Hashtable m_Ranges = new Hashtable();

        protected string m_ReportUUID = string.Empty;

        /// <summary>
        /// Initializing report UUID property.
        /// </summary>
        /// <param name="report_uuid">A report UUID.</param>
        public NamedRanges(string report_uuid)
        {
            m_ReportUUID = report_uuid;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public NamedRanges()
        {
            
        }

        /// <summary>
        /// Gets the number of items in the list.
        /// </summary>
        public int Count
		{
			get
			{
				return m_Ranges.Count;
			}
		}
		/// <summary>
		/// Returns the first range of type data met in hash order, or null when there is none. If
		/// several data ranges exist, the one returned does not depend on the order they were
		/// added.
		/// </summary>
		public NamedRange DataNameRange
		{
			get
			{
				IDictionaryEnumerator ide = m_Ranges.GetEnumerator();
				while(ide.MoveNext())
				{
					NamedRange nr = (NamedRange)(ide.Value);
					if(nr.Type == NamedRangeType.data)
					{
						return nr;
					}
				}
				return null;
			}
		}
	
		public void Add(NamedRange nr)
		{
			// Hashtable.Add throws ArgumentException when the name is already present. The string
			// indexer setter replaces the entry instead.
			m_Ranges.Add( nr.Name,nr );
		}
		public void Add(string Name,NamedRangeType Type,string Location)
		{
            NamedRange nr = new NamedRange();
            nr.Name = Name;
            nr.Type = Type;
            nr.Location = Location;
            m_Ranges.Add( nr.Name,nr );
		}
        public void Remove(string nrName)
        {
            m_Ranges.Remove(nrName);
        }
		/// <summary>
		/// Hashtable returns null for a missing key, so an unknown name gives null here instead of
		/// throwing.
		/// </summary>
		public NamedRange this[string Name] 
		{
			get
			{
				return (NamedRange)m_Ranges[Name];
			}
			set
			{
				m_Ranges[Name] = value;
			}
		}
		/// <summary>
		/// Walks the enumerator up to the index-th entry, so the cost grows with the index. Returns
		/// null when the walk ends before reaching it.
		/// </summary>
		public NamedRange this[int index] 
		{
			get
			{
				// return null if there are no enough items in the dictionary
				if (index > m_Ranges.Count)
				{
					return null;
				}

				int counter = 0;
				IDictionaryEnumerator ide = m_Ranges.GetEnumerator();
				while(ide.MoveNext())
				{
					if(counter == index)
					{
						return (NamedRange)(ide.Value);
					}
					else
					{
						counter++;
					}
				}

				// if not found
				return null;
			}
		}
	}
}
