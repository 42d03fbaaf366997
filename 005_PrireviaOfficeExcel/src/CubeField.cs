/*
 * Wraps an interop CubeField for the Framework.Excel.CubeField interface. The static Create
 * overloads are the only way to get an instance: they look the COM object up in s_Instances by
 * WeakKey and reuse a wrapper that Find returns. Otherwise they construct one, which registers
 * itself until its finalizer removes it. Members forward to m_obj. Enum-typed properties are cast
 * by number in both directions between the Framework and interop enums, and sub-objects such as
 * PivotFields and TreeviewControl are returned through their own wrapper classes.
 */
namespace Prirevia.Office.Excel
{
    public class CubeField : Framework.IWrapperObject, Framework.Excel.CubeField
    {
        private Microsoft.Office.Interop.Excel.CubeField m_obj;
        private Wrappers.WeakWrapper<CubeField> m_WeakWrapper;

        /// <summary>
        /// A null interop object gives null without a lookup; otherwise a registered wrapper is
        /// preferred to a new one.
        /// </summary>
        public static CubeField Create(Microsoft.Office.Interop.Excel.CubeField obj)
        {
            CubeField instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CubeField(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Routes an interop CubeField to the typed overload and returns an existing CubeField
        /// wrapper unchanged; other types and null give null.
        /// </summary>
        public static CubeField Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CubeField))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CubeField);
            }

            return obj as CubeField;
        }

        /// <summary>
        /// Private, so Create is the only caller; registering here means every constructed wrapper
        /// is in s_Instances.
        /// </summary>
        private CubeField(Microsoft.Office.Interop.Excel.CubeField obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CubeField>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters the wrapper when it is finalized, using the entry the constructor stored.
        /// </summary>
        ~CubeField()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Gives out the raw interop CubeField for code that works below the wrapper layer.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        //
        // Interface methods wrappers
        //

        public void AddMemberPropertyField(string Property, object PropertyOrder)
        {
            // PropertyOrder is forwarded as given, and the wrapper adds no check of its own.
            m_obj.AddMemberPropertyField(Property, PropertyOrder);
        }

        //
        // Interface property wrappers
        //

        public Framework.Excel.Application Application
        {
            get
            {
                return Excel.Application.Create(m_obj.Application);
            }
        }

        public string Caption
        {
            get
            {
                return m_obj.Caption;
            }
        }

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public Framework.Excel.XlCubeFieldType CubeFieldType
        {
            get
            {
                // Read-only: the interop field type is cast to the Framework enum by its numeric
                // value.
                return (Framework.Excel.XlCubeFieldType)m_obj.CubeFieldType;
            }
        }

        public void Delete()
        {
            // Forwards the deletion to COM; the wrapper stays registered until it is finalized.
            m_obj.Delete();
        }

        public bool DragToColumn
        {
            get
            {
                return m_obj.DragToColumn;
            }
            set
            {
                m_obj.DragToColumn = value;
            }
        }

        public bool DragToData
        {
            get
            {
                return m_obj.DragToData;
            }
            set
            {
                m_obj.DragToData = value;
            }
        }

        public bool DragToHide
        {
            get
            {
                return m_obj.DragToHide;
            }
            set
            {
                m_obj.DragToHide = value;
            }
        }

        public bool DragToPage
        {
            get
            {
                return m_obj.DragToPage;
            }
            set
            {
                m_obj.DragToPage = value;
            }
        }

        public bool DragToRow
        {
            get
            {
                return m_obj.DragToRow;
            }
            set
            {
                m_obj.DragToRow = value;
            }
        }

        public bool EnableMultiplePageItems
        {
            get
            {
                return m_obj.EnableMultiplePageItems;
            }
            set
            {
                m_obj.EnableMultiplePageItems = value;
            }
        }

        public bool HasMemberProperties
        {
            get
            {
                return m_obj.HasMemberProperties;
            }
        }

        public int HiddenLevels
        {
            get
            {
                return m_obj.HiddenLevels;
            }
            set
            {
                m_obj.HiddenLevels = value;
            }
        }

        public Framework.Excel.XlLayoutFormType LayoutForm
        {
            get
            {
                return (Framework.Excel.XlLayoutFormType)m_obj.LayoutForm;
            }
            set
            {
                // The setter casts back to the interop enum by number, so both enums must keep
                // matching values.
                m_obj.LayoutForm = (Microsoft.Office.Interop.Excel.XlLayoutFormType)value;
            }
        }

        public Framework.Excel.XlSubtototalLocationType LayoutSubtotalLocation
        {
            get
            {
                return (Framework.Excel.XlSubtototalLocationType)m_obj.LayoutSubtotalLocation;
            }
            set
            {
                // Uses the same two-way numeric cast as LayoutForm.
                m_obj.LayoutSubtotalLocation = (Microsoft.Office.Interop.Excel.XlSubtototalLocationType)value;
            }
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        public Framework.Excel.XlPivotFieldOrientation Orientation
        {
            get
            {
                return (Framework.Excel.XlPivotFieldOrientation)m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = (Microsoft.Office.Interop.Excel.XlPivotFieldOrientation)value;
            }
        }

        public Framework.Excel.PivotFields PivotFields
        {
            get
            {
                // Each read wraps the current COM collection through PivotFields.Create, so
                // repeated reads go through that class's registry.
                return Excel.PivotFields.Create(m_obj.PivotFields);
            }
        }

        public int Position
        {
            get
            {
                return m_obj.Position;
            }
            set
            {
                m_obj.Position = value;
            }
        }

        public bool ShowInFieldList
        {
            get
            {
                return m_obj.ShowInFieldList;
            }
            set
            {
                m_obj.ShowInFieldList = value;
            }
        }

        public Framework.Excel.TreeviewControl TreeviewControl
        {
            get
            {
                // Wrapped through TreeviewControl.Create, in the same way as PivotFields.
                return Excel.TreeviewControl.Create(m_obj.TreeviewControl);
            }
        }

        public string Value
        {
            get
            {
                // Read-only string taken straight from COM.
                return m_obj.Value;
            }
        }

        /// <summary>
        /// Shared by all CubeField wrappers; its static initializer runs before Create first
        /// executes, even though it is declared last.
        /// </summary>
        private static Wrappers.WrapperDictionary<CubeField> s_Instances = new Wrappers.WrapperDictionary<CubeField>();
    }
}
