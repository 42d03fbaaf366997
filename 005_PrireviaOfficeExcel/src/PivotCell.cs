using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotCell'.
	/// </summary>
	public class PivotCell : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotCell
	{
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table is shared by all PivotCell wrappers and is used by Create for reuse.
        /// </summary>
        private static WrapperDictionary<PivotCell> s_Instances = new WrapperDictionary<PivotCell>();
        private Microsoft.Office.Interop.Excel.PivotCell m_obj;
        private WeakWrapper<PivotCell> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCell Create(Microsoft.Office.Interop.Excel.PivotCell obj)
        {
            PivotCell rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // A live wrapper for the same COM cell is returned instead of a new one.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotCell(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCell Create(object obj)
        {
            // Null or a foreign type gives null; an existing PivotCell wrapper is returned as it
            // is.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotCell))
                return obj as PivotCell;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotCell);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
		private PivotCell(Microsoft.Office.Interop.Excel.PivotCell obj, WeakKey key)
		{
			m_obj			= obj;
			m_WeakWrapper	= new WeakWrapper<PivotCell>(key, this);
			// The wrapper registers itself, so later Create calls for this cell find it.
			s_Instances.Add(m_WeakWrapper);
		}

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotCell()
        {
            // The entry is dropped only when the garbage collector finalizes this wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'Application'
		/// </summary>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Auto-converted member.  Original member name: 'ColumnItems'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotItemList ColumnItems
        {
            get
            {
                // ColumnItems and RowItems come back wrapped as PivotItemList rather than as raw
                // COM objects.
                return Prirevia.Office.Excel.PivotItemList.Create(m_obj.ColumnItems);
            }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Creator'
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'CustomSubtotalFunction'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlConsolidationFunction CustomSubtotalFunction
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlConsolidationFunction)m_obj.CustomSubtotalFunction;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DataField'
		/// </summary>
		public Prirevia.Office.Framework.Excel.PivotField DataField
		{
			get
			{
				// DataField and PivotField both go through PivotField.Create. If the COM property
				// returns null, the wrapper property returns null too.
				return Prirevia.Office.Excel.PivotField.Create(m_obj.DataField);
			}
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Dummy18'
		/// </summary>
		public string Dummy18
		{
			get	{  return m_obj.Dummy18;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PivotCellType'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotCellType PivotCellType
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotCellType)m_obj.PivotCellType;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PivotField'
		/// </summary>
		public Prirevia.Office.Framework.Excel.PivotField PivotField
		{
			get
			{
				return Prirevia.Office.Excel.PivotField.Create(m_obj.PivotField);
			}
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PivotItem'
		/// </summary>
		public Prirevia.Office.Framework.Excel.PivotItem PivotItem
		{
			get
			{
				return Prirevia.Office.Excel.PivotItem.Create(m_obj.PivotItem);
			}
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PivotTable'
		/// </summary>
		public Prirevia.Office.Framework.Excel.PivotTable PivotTable
		{
			get
			{
				return Prirevia.Office.Excel.PivotTable.Create(m_obj.PivotTable);
			}
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Range'
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range Range
		{
			get
			{
				return Prirevia.Office.Excel.Range.Create(m_obj.Range);
			}
		}

        /// <summary>
        /// Auto-converted member.  Original member name: 'RowItems'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotItemList RowItems
        {
            get
            {
                return Prirevia.Office.Excel.PivotItemList.Create(m_obj.RowItems);
            }
        }
    }
}
