/*
 * Wraps an Excel interop DataLabels collection behind the framework's DataLabels interface,
 * forwarding each property and method to the held COM object. Callers get instances only through
 * Create, because the constructor is private. Create looks up the static s_Instances registry
 * first and builds a new wrapper only on a miss. The constructor registers that wrapper and the
 * finalizer removes it. Child objects such as Border, Font, Fill and individual labels come back
 * through their own wrapper factories. Enum values are converted by casting, and enumeration works
 * on a list of wrapped labels built at the moment GetEnumerator is called.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DataLabels:Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DataLabels
    {
        /// <summary>
        /// The interop collection that every member forwards to; it is assigned only in the
        /// constructor and never reassigned, so all calls on one wrapper reach the same COM object.
        /// </summary>
        private Microsoft.Office.Interop.Excel.DataLabels
            m_obj;

        /// <summary>
        /// The entry this instance adds to s_Instances, kept in a field so the finalizer can remove
        /// exactly that entry again.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<DataLabels> m_WeakWrapper;

        /// <summary>
        /// A static field, so one registry serves every DataLabels wrapper: Create reads it, the
        /// constructor adds to it and the finalizer removes from it.
        /// </summary>
        private static WrapperDictionary<DataLabels> s_Instances =
            new WrapperDictionary<DataLabels>();

        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call; it is null until the first
        /// call and is replaced by each later call.
        /// </summary>
        private System.Collections.Generic.List<DataLabel> m_Enumerable;

        /// <summary>
        /// A null COM object returns null without touching the registry. Otherwise a key is built
        /// from the object and looked up. On a miss a new wrapper is constructed, and it registers
        /// itself. For example, if Create is called twice with the same COM object and Find matches
        /// the second key to the first entry, both calls return one wrapper instance.
        /// </summary>
        public static DataLabels Create(Microsoft.Office.Interop.Excel.DataLabels obj)
        {
            DataLabels ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DataLabels(obj, key);
                }
            }
            return ret;
        }
        /// <summary>
        /// Accepts untyped values. Input that is not an interop DataLabels goes through the as
        /// cast: an existing DataLabels wrapper is returned as is, while null or any other type
        /// yields null.
        /// </summary>
        public static DataLabels Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DataLabels))
                return obj as DataLabels;
            return Create(obj as Microsoft.Office.Interop.Excel.DataLabels);
        }
            
        /// <summary>
        /// Adding to s_Instances here means that, by the time Create returns, a later Create for
        /// the same key can find this wrapper.
        /// </summary>
        private DataLabels(Microsoft.Office.Interop.Excel.DataLabels obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<DataLabels>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DataLabels()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Gives out the same reference held in m_obj; wrappers such as DiagramNode read this
        /// property to hand a wrapped argument back to a COM method.
        /// </summary>
        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            Prirevia.Office.Framework.Excel.Application
            Application
        {
            get
            {
                // The parent comes back through Application.Create rather than as the raw COM
                // value the interop property returns.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public
            object
            AutoScaleFont
        {
            get
            {
                return m_obj.AutoScaleFont;
            }
            set
            {
                m_obj.AutoScaleFont = value;
            }
        }

        public
            bool
            AutoText
        {
            get
            {
                return m_obj.AutoText;
            }
            set
            {
                m_obj.AutoText = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.Border
            Border
        {
            get
            {
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }

        public
            int
            Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public
            Prirevia.Office.Framework.Excel.XlCreator
            Creator
        {
            get
            {
                // An enum-to-enum cast converts by underlying number, so a creator value with no
                // matching framework member still passes through as its number.
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public
            object
            Delete()
        {
            // Returns whatever the COM Delete call returns, unconverted.
            return m_obj.Delete();
        }
    
        public
            Prirevia.Office.Framework.Excel.ChartFillFormat
            Fill
        {
            get
            {
                return ChartFillFormat.Create(m_obj.Fill);
            }
        }

        public
            Prirevia.Office.Framework.Excel.Font
            Font
        {
            get
            {
                return Prirevia.Office.Excel.Font.Create(m_obj.Font);
            }
        }

        public
            System.Collections.IEnumerator
            GetEnumerator()
        {
            // The list is rebuilt on every call, so enumeration sees the labels present at this
            // moment: labels added or removed afterwards are not reflected. All COM item fetches
            // and wrapping happen here, before the caller's first MoveNext.
            m_Enumerable = new System.Collections.Generic.List<DataLabel>();
            // The foreach cast turns each element into an interop DataLabel; an element of another
            // type would throw InvalidCastException.
            foreach (Microsoft.Office.Interop.Excel.DataLabel item in m_obj)
            {
                m_Enumerable.Add(DataLabel.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        public
            object
            HorizontalAlignment
        {
            get
            {
                return m_obj.HorizontalAlignment;
            }
            set
            {
                m_obj.HorizontalAlignment = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.Interior
            Interior
        {
            get
            {
                return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
            }
        }

        public
            Prirevia.Office.Framework.Excel.DataLabel
            Item(
            object Index)
        {
            // Index is passed to COM untouched. The result is wrapped through DataLabel.Create,
            // which returns null if COM returns null.
            return DataLabel.Create(m_obj.Item(Index));
        }

        public
            string
            Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        public
            string
            NumberFormat
        {
            get
            {
                return m_obj.NumberFormat;
            }
            set
            {
                m_obj.NumberFormat = value;
            }
        }

        public
            bool
            NumberFormatLinked
        {
            get
            {
                return m_obj.NumberFormatLinked;
            }
            set
            {
                m_obj.NumberFormatLinked = value;
            }
        }

        public
            object
            NumberFormatLocal
        {
            get
            {
                return m_obj.NumberFormatLocal;
            }
            set
            {
                m_obj.NumberFormatLocal = value;
            }
        }

        public
            object
            Orientation
        {
            get
            {
                return m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.XlDataLabelPosition
            Position
        {
            get
            {
                // The getter and the setter both cast by underlying value, so the framework and
                // interop XlDataLabelPosition enums must keep matching numbers for a position to
                // round-trip.
                return (Prirevia.Office.Framework.Excel.XlDataLabelPosition)m_obj.Position;
            }
            set
            {
                m_obj.Position = (Microsoft.Office.Interop.Excel.XlDataLabelPosition)value;
            }
        }

        public
            int
            ReadingOrder
        {
            get
            {
                return m_obj.ReadingOrder;
            }
            set
            {
                m_obj.ReadingOrder = value;
            }
        }

        public
            object
            Select()
        {
            return m_obj.Select();
        }

        public
            object
            Separator
        {
            get
            {
                return m_obj.Separator;
            }
            set
            {
                m_obj.Separator = value;
            }
        }

        public
            bool
            Shadow
        {
            get
            {
                return m_obj.Shadow;
            }
            set
            {
                m_obj.Shadow = value;
            }
        }

        public
            bool
            ShowBubbleSize
        {
            get
            {
                return m_obj.ShowBubbleSize;
            }
            set
            {
                m_obj.ShowBubbleSize = value;
            }
        }

        public
            bool
            ShowCategoryName
        {
            get
            {
                return m_obj.ShowCategoryName;
            }
            set
            {
                m_obj.ShowCategoryName = value;
            }
        }

        public
            bool
            ShowLegendKey
        {
            get
            {
                return m_obj.ShowLegendKey;
            }
            set
            {
                m_obj.ShowLegendKey = value;
            }
        }

        public
            bool
            ShowPercentage
        {
            get
            {
                return m_obj.ShowPercentage;
            }
            set
            {
                m_obj.ShowPercentage = value;
            }
        }

        public
            bool
            ShowSeriesName
        {
            get
            {
                return m_obj.ShowSeriesName;
            }
            set
            {
                m_obj.ShowSeriesName = value;
            }
        }

        public
            bool
            ShowValue
        {
            get
            {
                return m_obj.ShowValue;
            }
            set
            {
                m_obj.ShowValue = value;
            }
        }

        public
            object
            Type
        {
            get
            {
                return m_obj.Type;
            }
            set
            {
                m_obj.Type = value;
            }
        }

        public
            object
            VerticalAlignment
        {
            get
            {
                return m_obj.VerticalAlignment;
            }
            set
            {
                m_obj.VerticalAlignment = value;
            }
        }

        public
            void
            _Dummy10()
        {
            // Forwards with no arguments to the member of the same name on m_obj; the four methods
            // below do the same for their own names.
            m_obj._Dummy10();
        }
        
        public
            void
            _Dummy13()
        {
            m_obj._Dummy13();
        }
        
        public
            void
            _Dummy16()
        {
            m_obj._Dummy16();
        }
        
        public
            void
            _Dummy17()
        {
            m_obj._Dummy17();
        }
        
        public
            void
            _Dummy9()
        {
            m_obj._Dummy9();
        }
        
    }
}
