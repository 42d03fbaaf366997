/*
 * Wraps an Excel interop ControlFormat behind the Framework.Excel.ControlFormat interface and
 * forwards each member to the held COM object. Instances come only from the static Create
 * overloads. Create looks the COM object up in the shared s_Instances registry by a WeakKey and
 * builds a new wrapper only when Find returns null. The private constructor registers each new
 * wrapper, and the finalizer removes it again. Most properties pass values through unchanged,
 * while Application and Creator convert the COM result into Framework types first.
 */
namespace Prirevia.Office.Excel
{
    public class ControlFormat : Framework.IWrapperObject, Framework.Excel.ControlFormat
    {
        /// <summary>
        /// The wrapped COM object, set once in the constructor and used by every forwarding member.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ControlFormat m_obj;
        /// <summary>
        /// Registry entry made by the constructor and kept so the finalizer can remove the same
        /// entry it added.
        /// </summary>
        private Wrappers.WeakWrapper<ControlFormat> m_WeakWrapper;

        /// <summary>
        /// Returns null for a null argument without touching the registry; otherwise it prefers a
        /// registered wrapper to building a new one.
        /// </summary>
        public static ControlFormat Create(Microsoft.Office.Interop.Excel.ControlFormat obj)
        {
            ControlFormat instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    // The constructor adds the new instance to s_Instances, so later lookups
                    // through Find can return it.
                    instance = new ControlFormat(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Accepts a loosely typed value: an interop ControlFormat goes to the typed overload, an
        /// existing ControlFormat wrapper comes back as it is, and null or any other type yields
        /// null.
        /// </summary>
        public static ControlFormat Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.ControlFormat))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ControlFormat);
            }

            return obj as ControlFormat;
        }

        private ControlFormat(Microsoft.Office.Interop.Excel.ControlFormat obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<ControlFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Finalizer that unregisters this wrapper from s_Instances when the garbage collector
        /// reclaims it.
        /// </summary>
        ~ControlFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Returns the raw interop object, not a wrapper.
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

        public void AddItem(string Text, object Index)
        {
            // Text and Index go to the COM call unchanged; the wrapper does not check them.
            m_obj.AddItem(Text, Index);
        }

        //
        // Interface property wrappers
        //

        public Framework.Excel.Application Application
        {
            get
            {
                // The parent application is wrapped through Excel.Application.Create rather than
                // returned as a COM object.
                return Excel.Application.Create(m_obj.Application);
            }
        }

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                // An enum-to-enum cast keeps the underlying number, so this depends on the
                // Framework XlCreator sharing its numeric values with the interop enum.
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public int DropDownLines
        {
            get
            {
                return m_obj.DropDownLines;
            }
            set
            {
                m_obj.DropDownLines = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }

        public int LargeChange
        {
            get
            {
                return m_obj.LargeChange;
            }
            set
            {
                m_obj.LargeChange = value;
            }
        }

        public string LinkedCell
        {
            get
            {
                return m_obj.LinkedCell;
            }
            set
            {
                m_obj.LinkedCell = value;
            }
        }

        public int ListCount
        {
            get
            {
                return m_obj.ListCount;
            }
            set
            {
                m_obj.ListCount = value;
            }
        }

        public string ListFillRange
        {
            get
            {
                return m_obj.ListFillRange;
            }
            set
            {
                m_obj.ListFillRange = value;
            }
        }

        public int ListIndex
        {
            get
            {
                return m_obj.ListIndex;
            }
            set
            {
                m_obj.ListIndex = value;
            }
        }

        public bool LockedText
        {
            get
            {
                return m_obj.LockedText;
            }
            set
            {
                m_obj.LockedText = value;
            }
        }

        public int Max
        {
            get
            {
                return m_obj.Max;
            }
            set
            {
                m_obj.Max = value;
            }
        }

        public int Min
        {
            get
            {
                return m_obj.Min;
            }
            set
            {
                m_obj.Min = value;
            }
        }

        public int MultiSelect
        {
            get
            {
                return m_obj.MultiSelect;
            }
            set
            {
                m_obj.MultiSelect = value;
            }
        }

        public bool PrintObject
        {
            get
            {
                return m_obj.PrintObject;
            }
            set
            {
                m_obj.PrintObject = value;
            }
        }

        public void RemoveAllItems()
        {
            m_obj.RemoveAllItems();
        }

        public void RemoveItem(int Index, object Count)
        {
            m_obj.RemoveItem(Index, Count);
        }

        public int SmallChange
        {
            get
            {
                return m_obj.SmallChange;
            }
            set
            {
                m_obj.SmallChange = value;
            }
        }

        public int Value
        {
            get
            {
                return m_obj.Value;
            }
            set
            {
                m_obj.Value = value;
            }
        }

        public int _Default
        {
            get
            {
                return m_obj._Default;
            }
            set
            {
                m_obj._Default = value;
            }
        }

        public object get_List(object Index)
        {
            // Unlike Application, the list entry comes back as the raw object COM returns, without
            // a wrapper.
            return m_obj.get_List(Index);
        }

        /// <summary>
        /// Declared last but initialized before any Create call, because C# runs static field
        /// initializers before the first use of a static member; all ControlFormat wrappers share
        /// it.
        /// </summary>
        private static Wrappers.WrapperDictionary<ControlFormat> s_Instances = new Wrappers.WrapperDictionary<ControlFormat>();
    }
}
