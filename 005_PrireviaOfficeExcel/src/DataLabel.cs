/*
 * Wraps an interop DataLabel behind Framework.Excel.DataLabel and forwards each member to m_obj.
 * Scalar and object-typed settings pass through unchanged, and Position is cast by number between
 * the Framework and interop enums. Sub-objects such as Border, Fill, Font, Interior and Characters
 * are returned through the Create methods of their own wrapper classes. Create reuses a wrapper
 * that s_Instances holds under the object's WeakKey, or builds one, which the constructor
 * registers and the finalizer unregisters.
 */
namespace Prirevia.Office.Excel
{
    public class DataLabel : Framework.IWrapperObject, Framework.Excel.DataLabel
    {
        private Microsoft.Office.Interop.Excel.DataLabel m_obj;
        private Wrappers.WeakWrapper<DataLabel> m_WeakWrapper;

        /// <summary>
        /// A null COM object yields null without any lookup; otherwise Find decides whether an
        /// existing wrapper is reused.
        /// </summary>
        public static DataLabel Create(Microsoft.Office.Interop.Excel.DataLabel obj)
        {
            DataLabel instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new DataLabel(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Accepts either form: an interop DataLabel is wrapped through the typed overload, a
        /// DataLabel wrapper comes back as it is, and null or other types give null.
        /// </summary>
        public static DataLabel Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.DataLabel))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.DataLabel);
            }

            return obj as DataLabel;
        }

        /// <summary>
        /// Reachable only from Create; it stores the COM object and adds this wrapper to the
        /// registry in one step.
        /// </summary>
        private DataLabel(Microsoft.Office.Interop.Excel.DataLabel obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<DataLabel>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters this wrapper when it is finalized.
        /// </summary>
        ~DataLabel()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Returns m_obj itself, for code that needs the raw interop DataLabel.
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

        //
        // Interface property wrappers
        //

        public Framework.Excel.Application Application
        {
            // Application is wrapped through Excel.Application.Create on each read.
            get
            {
                return Excel.Application.Create(m_obj.Application);
            }
        }

        public object AutoScaleFont
        {
            get
            {
                // Typed as object, so whatever COM returns is handed through without conversion.
                return m_obj.AutoScaleFont;
            }
            set
            {
                m_obj.AutoScaleFont = value;
            }
        }

        public bool AutoText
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

        public Framework.Excel.Border Border
        {
            get
            {
                // Each read of Border goes through Border.Create for the current COM Border rather
                // than using a cached wrapper field.
                return Excel.Border.Create(m_obj.Border);
            }
        }

        public string Caption
        {
            get
            {
                return m_obj.Caption;
            }
            set
            {
                m_obj.Caption = value;
            }
        }

        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
            // Start and Length are forwarded as objects, and the COM character range is wrapped
            // through Characters.Create, which is fully qualified here.
            return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
        }

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                // Numeric cast from the interop creator value into the Framework enum.
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public object Delete()
        {
            // Returns whatever object COM gives back from the delete, unwrapped; the wrapper
            // itself stays registered until it is finalized.
            return m_obj.Delete();
        }

        public Framework.Excel.ChartFillFormat Fill
        {
            get
            {
                // Fill, like Border, Font and Interior, is a sub-object that is wrapped on every
                // read.
                return Excel.ChartFillFormat.Create(m_obj.Fill);
            }
        }

        public Framework.Excel.Font Font
        {
            get
            {
                return Excel.Font.Create(m_obj.Font);
            }
        }

        public object HorizontalAlignment
        {
            get
            {
                // Alignment is an object here rather than an enum, so no cast is applied in either
                // direction.
                return m_obj.HorizontalAlignment;
            }
            set
            {
                m_obj.HorizontalAlignment = value;
            }
        }

        public Framework.Excel.Interior Interior
        {
            get
            {
                return Excel.Interior.Create(m_obj.Interior);
            }
        }

        public double Left
        {
            get
            {
                return m_obj.Left;
            }
            set
            {
                m_obj.Left = value;
            }
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        public string NumberFormat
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

        public bool NumberFormatLinked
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

        /// <summary>
        /// Typed as object, so the local-format value passes through as given in both directions.
        /// </summary>
        public object NumberFormatLocal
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

        public object Orientation
        {
            get
            {
                // Object-typed orientation, passed through without conversion, unlike Position
                // below.
                return m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = value;
            }
        }

        public Framework.Excel.XlDataLabelPosition Position
        {
            get
            {
                // Read by casting the interop value to the Framework enum by its number.
                return (Framework.Excel.XlDataLabelPosition)m_obj.Position;
            }
            set
            {
                // Written by the reverse numeric cast, so both enums need matching values.
                m_obj.Position = (Microsoft.Office.Interop.Excel.XlDataLabelPosition)value;
            }
        }

        public int ReadingOrder
        {
            get
            {
                // A plain int, with no enum conversion.
                return m_obj.ReadingOrder;
            }
            set
            {
                m_obj.ReadingOrder = value;
            }
        }

        public object Select()
        {
            // The result of Select from COM is returned raw.
            return m_obj.Select();
        }

        public object Separator
        {
            get
            {
                // Separator is kept as an object and forwarded unchanged.
                return m_obj.Separator;
            }
            set
            {
                m_obj.Separator = value;
            }
        }

        public bool Shadow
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

        public bool ShowBubbleSize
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

        public bool ShowCategoryName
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

        public bool ShowLegendKey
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

        public bool ShowPercentage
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

        public bool ShowSeriesName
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

        public bool ShowValue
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

        public string Text
        {
            get
            {
                // The wrapper forwards Text and Caption independently of each other.
                return m_obj.Text;
            }
            set
            {
                m_obj.Text = value;
            }
        }

        public double Top
        {
            get
            {
                return m_obj.Top;
            }
            set
            {
                m_obj.Top = value;
            }
        }

        public object Type
        {
            get
            {
                // Type is an object-typed passthrough in both directions.
                return m_obj.Type;
            }
            set
            {
                m_obj.Type = value;
            }
        }

        public object VerticalAlignment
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

        /// <summary>
        /// Static registry for DataLabel wrappers; it is initialized before first use even though
        /// it is declared at the end.
        /// </summary>
        private static Wrappers.WrapperDictionary<DataLabel> s_Instances = new Wrappers.WrapperDictionary<DataLabel>();
    }
}
