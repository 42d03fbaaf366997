using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotField'.
	/// </summary>
	public class PivotField : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotField
	{
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table is shared by all PivotField wrappers, including those reached through
        /// ChildField, ParentField and PropertyParentField.
        /// </summary>
        private static WrapperDictionary<PivotField> s_Instances = new WrapperDictionary<PivotField>();
        private Microsoft.Office.Interop.Excel.PivotField m_obj;
        private WeakWrapper<PivotField> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotField Create(Microsoft.Office.Interop.Excel.PivotField obj)
        {
            PivotField rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // Reuse means that, for example, ParentField of two sibling fields returns the
                // same wrapper while it stays alive.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotField(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotField Create(object obj)
        {
            // Null or a foreign type gives null; an existing PivotField wrapper passes through
            // unchanged.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotField))
                return obj as PivotField;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotField);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
		private PivotField(Microsoft.Office.Interop.Excel.PivotField obj, WeakKey key)
		{
			m_obj			= obj;
			m_WeakWrapper	= new WeakWrapper<PivotField>(key, this);
			// Registering in the constructor is what lets a later Create find this wrapper.
			s_Instances.Add(m_WeakWrapper);
		}

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotField()
        {
            // The entry stays until this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'AddPageItem'
        /// </summary>
        public void AddPageItem(string Item, object ClearList)
        {
            m_obj.AddPageItem(Item, ClearList);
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
		/// Auto-converted member.  Original member name: 'AutoShow'
		/// </summary>
		public void AutoShow(int Type, int Range, int Count, string Field)
		{
			 // The four arguments go to the COM method unchanged. Their valid ranges are checked
			 // there, not here.
			 m_obj.AutoShow(Type, Range, Count, Field);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoShowCount'
		/// </summary>
		public int AutoShowCount
		{
			get	{  return m_obj.AutoShowCount;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoShowField'
		/// </summary>
		public string AutoShowField
		{
			get	{  return m_obj.AutoShowField;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoShowRange'
		/// </summary>
		public int AutoShowRange
		{
			get	{  return m_obj.AutoShowRange;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoShowType'
		/// </summary>
		public int AutoShowType
		{
			get	{  return m_obj.AutoShowType;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoSort'
		/// </summary>
		public void AutoSort(int Order, string Field)
		{
			 m_obj.AutoSort(Order, Field);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoSortField'
		/// </summary>
		public string AutoSortField
		{
			get	{  return m_obj.AutoSortField;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'AutoSortOrder'
		/// </summary>
		public int AutoSortOrder
		{
			get	{  return m_obj.AutoSortOrder;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'BaseField'
		/// </summary>
		public object BaseField
		{
			get	{  return m_obj.BaseField;  }
			set	{  m_obj.BaseField = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'BaseItem'
		/// </summary>
		public object BaseItem
		{
			get	{  return m_obj.BaseItem;  }
			set	{  m_obj.BaseItem = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'CalculatedItems'
		/// </summary>
		public Prirevia.Office.Framework.Excel.CalculatedItems CalculatedItems()
		{
			// This is a method rather than a property, so every call asks the COM object again and
			// then wraps the result.
			return Prirevia.Office.Excel.CalculatedItems.Create(m_obj.CalculatedItems());
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Calculation'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotFieldCalculation Calculation
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotFieldCalculation)m_obj.Calculation;  }
			set	{  m_obj.Calculation = (Microsoft.Office.Interop.Excel.XlPivotFieldCalculation)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Caption'
		/// </summary>
		public string Caption
		{
			get	{  return m_obj.Caption;  }
			set	{  m_obj.Caption = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ChildField'
		/// </summary>
        public Prirevia.Office.Framework.Excel.PivotField ChildField
		{
			// A null result, for example a field with no child, comes back as null through Create.
			get	{  return Prirevia.Office.Excel.PivotField.Create(m_obj.ChildField);  }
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
        /// Auto-converted member.  Original member name: 'CubeField'
        /// </summary>
        public Prirevia.Office.Framework.Excel.CubeField CubeField
        {
            get
            {
                return Prirevia.Office.Excel.CubeField.Create(m_obj.CubeField);
            }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'CurrentPage'
        /// </summary>
        public object CurrentPage
        {
            get { return m_obj.CurrentPage; }
            set { m_obj.CurrentPage = value; }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'CurrentPageList'
        /// </summary>
        public object CurrentPageList
        {
            get { return m_obj.CurrentPageList; }
            set { m_obj.CurrentPageList = value; }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'CurrentPageName'
        /// </summary>
        public string CurrentPageName
        {
            get { return m_obj.CurrentPageName; }
            set { m_obj.CurrentPageName = value; }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'DataRange'
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range DataRange
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.DataRange);
            }
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'DataType'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotFieldDataType DataType
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotFieldDataType)m_obj.DataType;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DatabaseSort'
		/// </summary>
		public bool DatabaseSort
		{
			get	{  return m_obj.DatabaseSort;  }
			set	{  m_obj.DatabaseSort = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Delete'
		/// </summary>
		public void Delete()
		{
			 m_obj.Delete();
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DragToColumn'
		/// </summary>
		public bool DragToColumn
		{
			get	{  return m_obj.DragToColumn;  }
			set	{  m_obj.DragToColumn = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DragToData'
		/// </summary>
		public bool DragToData
		{
			get	{  return m_obj.DragToData;  }
			set	{  m_obj.DragToData = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DragToHide'
		/// </summary>
		public bool DragToHide
		{
			get	{  return m_obj.DragToHide;  }
			set	{  m_obj.DragToHide = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DragToPage'
		/// </summary>
		public bool DragToPage
		{
			get	{  return m_obj.DragToPage;  }
			set	{  m_obj.DragToPage = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DragToRow'
		/// </summary>
		public bool DragToRow
		{
			get	{  return m_obj.DragToRow;  }
			set	{  m_obj.DragToRow = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'DrilledDown'
		/// </summary>
		public bool DrilledDown
		{
			get	{  return m_obj.DrilledDown;  }
			set	{  m_obj.DrilledDown = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'EnableItemSelection'
		/// </summary>
		public bool EnableItemSelection
		{
			get	{  return m_obj.EnableItemSelection;  }
			set	{  m_obj.EnableItemSelection = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Formula'
		/// </summary>
		public string Formula
		{
			get	{  return m_obj.Formula;  }
			set	{  m_obj.Formula = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Function'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlConsolidationFunction Function
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlConsolidationFunction)m_obj.Function;  }
			set	{  m_obj.Function = (Microsoft.Office.Interop.Excel.XlConsolidationFunction)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'GroupLevel'
		/// </summary>
		public object GroupLevel
		{
			get	{  return m_obj.GroupLevel;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'HiddenItemsList'
		/// </summary>
		public object HiddenItemsList
		{
			get	{  return m_obj.HiddenItemsList;  }
			set	{  m_obj.HiddenItemsList = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'IsCalculated'
		/// </summary>
		public bool IsCalculated
		{
			get	{  return m_obj.IsCalculated;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'IsMemberProperty'
		/// </summary>
		public bool IsMemberProperty
		{
			get	{  return m_obj.IsMemberProperty;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LabelRange'
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range LabelRange
		{
			get
			{
				return Prirevia.Office.Excel.Range.Create(m_obj.LabelRange);
			}
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LayoutBlankLine'
		/// </summary>
		public bool LayoutBlankLine
		{
			get	{  return m_obj.LayoutBlankLine;  }
			set	{  m_obj.LayoutBlankLine = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LayoutForm'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlLayoutFormType LayoutForm
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlLayoutFormType)m_obj.LayoutForm;  }
			set	{  m_obj.LayoutForm = (Microsoft.Office.Interop.Excel.XlLayoutFormType)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LayoutPageBreak'
		/// </summary>
		public bool LayoutPageBreak
		{
			get	{  return m_obj.LayoutPageBreak;  }
			set	{  m_obj.LayoutPageBreak = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LayoutSubtotalLocation'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlSubtototalLocationType LayoutSubtotalLocation
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlSubtototalLocationType)m_obj.LayoutSubtotalLocation;  }
			set	{  m_obj.LayoutSubtotalLocation = (Microsoft.Office.Interop.Excel.XlSubtototalLocationType)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'MemoryUsed'
		/// </summary>
		public int MemoryUsed
		{
			get	{  return m_obj.MemoryUsed;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Name'
		/// </summary>
		public string Name
		{
			get	{  return m_obj.Name;  }
			set	{  m_obj.Name = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'NumberFormat'
		/// </summary>
		public string NumberFormat
		{
			get	{  return m_obj.NumberFormat;  }
			set	{  m_obj.NumberFormat = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Orientation'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotFieldOrientation Orientation
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotFieldOrientation)m_obj.Orientation;  }
			set	{  m_obj.Orientation = (Microsoft.Office.Interop.Excel.XlPivotFieldOrientation)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ParentField'
		/// </summary>
        public Prirevia.Office.Framework.Excel.PivotField ParentField
		{
			// This goes through the same Create path, so a null parent gives null.
			get	{  return Prirevia.Office.Excel.PivotField.Create(m_obj.ParentField);  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PivotItems'
		/// </summary>
		public object PivotItems(object Index)
		{
			// The COM result is returned raw, not wrapped, so callers must cast it to the interop
			// type themselves.
			return m_obj.PivotItems(Index);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Position'
		/// </summary>
		public object Position
		{
			get	{  return m_obj.Position;  }
			set	{  m_obj.Position = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PropertyOrder'
		/// </summary>
		public int PropertyOrder
		{
			get	{  return m_obj.PropertyOrder;  }
			set	{  m_obj.PropertyOrder = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'PropertyParentField'
		/// </summary>
        public Prirevia.Office.Framework.Excel.PivotField PropertyParentField
		{
			// A null COM result gives null.
			get	{  return Prirevia.Office.Excel.PivotField.Create(m_obj.PropertyParentField);  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ServerBased'
		/// </summary>
		public bool ServerBased
		{
			get	{  return m_obj.ServerBased;  }
			set	{  m_obj.ServerBased = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ShowAllItems'
		/// </summary>
		public bool ShowAllItems
		{
			get	{  return m_obj.ShowAllItems;  }
			set	{  m_obj.ShowAllItems = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SourceName'
		/// </summary>
		public string SourceName
		{
			get	{  return m_obj.SourceName;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'StandardFormula'
		/// </summary>
		public string StandardFormula
		{
			get	{  return m_obj.StandardFormula;  }
			set	{  m_obj.StandardFormula = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Subtotals'
		/// </summary>
		public object get_Subtotals(object Index)
		{
			// Subtotals takes an index, so it is exposed as a get method and a set method rather
			// than as a property.
			return m_obj.get_Subtotals(Index);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Subtotals'
		/// </summary>
		public void set_Subtotals(object Index, object RHS)
		{
			 // The value passed here is handed to the COM setter unchanged.
			 m_obj.set_Subtotals(Index, RHS);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SubtotalName'
		/// </summary>
		public string SubtotalName
		{
			get	{  return m_obj.SubtotalName;  }
			set	{  m_obj.SubtotalName = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'TotalLevels'
		/// </summary>
		public object TotalLevels
		{
			get	{  return m_obj.TotalLevels;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Value'
		/// </summary>
		public string Value
		{
			get	{  return m_obj.Value;  }
			set	{  m_obj.Value = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: '_Default'
		/// </summary>
		public string _Default
		{
			get	{  return m_obj._Default;  }
			set	{  m_obj._Default = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ChildItems'
		/// </summary>
		public object get_ChildItems(object Index)
		{
			// This goes through the COM ChildItems getter with the given index. The result is
			// returned raw, not wrapped.
			return m_obj.get_ChildItems(Index);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'HiddenItems'
		/// </summary>
		public object get_HiddenItems(object Index)
		{
			// HiddenItems, ParentItems and VisibleItems all return raw COM objects, not wrappers.
			return m_obj.get_HiddenItems(Index);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ParentItems'
		/// </summary>
		public object get_ParentItems(object Index)
		{
			return m_obj.get_ParentItems(Index);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'VisibleItems'
		/// </summary>
		public object get_VisibleItems(object Index)
		{
			return m_obj.get_VisibleItems(Index);
		}
	}
}
