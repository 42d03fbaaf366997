/*
 * Extends the base report element with crosstab layout flags and abstract access to dimensions,
 * measures, row and column metadata, headers, footers and cells. Context builds a string from the
 * current dimensions and measure each time it is read. Properties adds one grid entry per
 * dimension on top of the base entries and caches the dimension list in m_Prop_Dimensions, which
 * is then serialized with the other crosstab flags. GetObjectData writes the crosstab keys before
 * delegating to the base method, and the deserializing constructor chains to the base constructor
 * before reading those keys, each of which is required.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Prirevia.DALBENOR.Utility.Property;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Engine.ReportData
{/// <summary>
 /// A crosstab report element
 /// </summary>
 /// 

    [Serializable]
    public abstract class Crosstab : BaseReportElement
        , ISerializable
    {
        /// <summary>
        /// Overwritten on every read of Context, so a value assigned through the setter is not
        /// returned by the getter.
        /// </summary>
        protected string m_Context; // Context Dimensions
        protected bool m_RepeatCols = false;
        protected bool m_GroupRows = false; // Group rows over multiple pages
        protected bool m_GroupCols = false; // Group columns over multiple pages
        protected bool m_ShowCols = true; // Show column categories
        protected bool m_ShowRows = true; // Show row categories
        protected bool m_ShowMeasure = false; // Show measures
        protected bool m_AutofitRows = false; // Autofit rows.
        protected bool m_AutofitCols = false;
        protected bool m_ShowAsList = false;
        /// <summary>
        /// Filled by Properties or by deserialization, and written out by GetObjectData even when
        /// it is null.
        /// </summary>
        protected string[] m_Prop_Dimensions;

        //properties
        public abstract string Measure
        {
            get;
        }

        public abstract string MeasureStyle
        {
            get;
        }

        public string Context
        {
            get
            {
                //Reset previous context;
                m_Context = null;
                //APAR_PM66671
                if (Type == ReportElementType.Crosstab)
                {
                    string[] dim = Dimensions;

                    for (int i = 0; i < dim.Length; i++)
                    {
                        if ("dimLine" != dim[i])
                        {    // don't add dimline to context
                            // Each dimension except "dimLine" is followed by a comma, and then a
                            // space and the measure are appended. Dimensions {"Year", "dimLine",
                            // "Region"} with measure "Sales" give "Year,Region, Sales".
                            m_Context = m_Context + dim[i] + ",";
                        }
                    }
                    // Inside Crosstab, Measure refers to the abstract member declared above, not
                    // to the base class property.
                    m_Context = m_Context + " " + Measure;
                }
                return m_Context;
            }
            set
            {
                m_Context = value;
            }
        }

        // flags that can change the way a Crosstab is rendered

        public bool RepeatCols
        {
            get
            {
                return m_RepeatCols;
            }
            set
            {
                m_RepeatCols = value;
            }
        }

        public override string TypeName
        {
            get
            {
                // Localized type label; the base Name getter uses it as the last fallback when no
                // name can be found.
                return Resource.getMessage("MSG_REPORT_ELEMENT_CROSSTAB");
            }
        }

        // Contains informtion about the grouping of the crosstab report items
        public abstract bool MoreRows
        {
            get;
        }

        public abstract bool MoreCols
        {
            get;
        }

        public abstract string[] ColumnGroupFields
        {
            get;

        }

        public abstract string[] Dimensions
        {
            get;
        }

        // Contains header and footer content
        public abstract System.Collections.ArrayList HeaderElements
        {
            get;
        }

        public abstract System.Collections.ArrayList FooterElements
        {
            get;
        }

        public abstract System.Collections.ArrayList RowsMetaData
        {
            get;
        }

        public abstract System.Collections.ArrayList ColumnsMetaData
        {
            get;
        }

        public abstract RowType getRowType(int rIdx);

        public abstract string getRowRefLevel(int rIdx);
        public abstract Cell MeasureCell
        {
            get;
        }
        public abstract Cell getCell(int rIdx, int cIdx);

        public abstract int Rows
        {
            get;
        }

        public abstract int Cols
        {
            get;
        }

        public abstract int getRowOffset();

        public abstract int getColOffset();
        // Returns true if the cell is multi valued
        public abstract bool CellsAreMultiStyled
        {
            get;
        }
        #region Direct Methods

        public bool GroupRows
        {
            get
            {
                return m_GroupRows;
            }
            set
            {
                m_GroupRows = value;
            }
        }

        public bool GroupCols
        {
            get
            {
                return m_GroupCols;
            }
            set
            {
                m_GroupCols = value;
            }
        }

        public bool ShowCols
        {
            get
            {
                return m_ShowCols;
            }
            set
            {
                m_ShowCols = value;
            }
        }

        public bool ShowRows
        {
            get
            {
                return m_ShowRows;
            }
            set
            {
                m_ShowRows = value;
            }
        }

        public bool ShowMeasure
        {
            get
            {
                return m_ShowMeasure;
            }
            set
            {
                m_ShowMeasure = value;
            }
        }

        public bool AutofitRows
        {
            get
            {
                return m_AutofitRows;
            }
            set
            {
                m_AutofitRows = value;
            }
        }

        public bool AutofitCols
        {
            get
            {
                return m_AutofitCols;
            }
            set
            {
                m_AutofitCols = value;
            }
        }

        public bool ShowAsList
        {
            get
            {
                return m_ShowAsList;
            }
            set
            {
                m_ShowAsList = value;
            }
        }

        #endregion

        public override PropGridClass Properties()
        {

            ILogEntry traceLog = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            PropGridClass propGroup = base.Properties();
            // Report InFrame specific
            try
            {
                // The Dimensions getter is called several times here. Any exception during the
                // copy is swallowed, and m_Prop_Dimensions then keeps whatever it held before,
                // such as the deserialized list.
                if (Dimensions != null)
                {
                    m_Prop_Dimensions = new string[Dimensions.Length];
                    Dimensions.CopyTo(m_Prop_Dimensions, 0);
                }
            }
            catch
            {
                // don't know what would cause this - but let's call it non-fatal
            }
            if (m_Prop_Dimensions != null)
            {
                for (int i = 0; i < m_Prop_Dimensions.Length; i++)
                {
                    // The label is the localized dimension text with the index appended, giving
                    // labels ending in 0, 1, 2 and so on, all placed in a "Dimension" category
                    // with no description.
                    PropGridProperty m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_DIMENSION") + i, m_Prop_Dimensions[i], "Dimension",string.Empty, true, true);
                    propGroup.Add(m_Prop);
                }
            }
            traceLog.Exit();
            return propGroup;
        }

        protected Crosstab()
        {
        }


        #region Serialize Methods

        protected Crosstab(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Report InFrame values
            m_AutofitCols = info.GetBoolean("m_AutofitCols");
            m_AutofitRows = info.GetBoolean("m_AutofitRows");
            m_GroupCols = info.GetBoolean("m_GroupCols");
            m_GroupRows = info.GetBoolean("m_GroupRows");
            m_ShowAsList = info.GetBoolean("m_ShowAsList");
            m_ShowCols = info.GetBoolean("m_ShowCols");
            m_ShowRows = info.GetBoolean("m_ShowRows");
            m_ShowMeasure = info.GetBoolean("m_ShowMeasure");
            m_RepeatCols = info.GetBoolean("m_RepeatCols");
            m_Context = info.GetString("m_Context");

            // A stored value that is not a string array becomes null through the `as` cast.
            m_Prop_Dimensions = info.GetValue("m_Prop_Dimensions", typeof(string[])) as string[];
        }

        /// <summary>
        /// Get the position of the first category in the given set
        /// </summary>
        /// <param name="groups"></param>
        /// <returns></returns>
        private int GetStartPos(ArrayList groups)
        {
            // An empty or null group set starts at 0; otherwise the result is the first group's
            // StartPos converted to an int.
            if (groups == null || groups.Count == 0)
            {
                return 0;
            }
            return Convert.ToInt32((groups[0] as RCMetaData).StartPos);
        }

        /// <summary>
        /// Get the position of the ending category in the given set
        /// </summary>
        /// <param name="groups"></param>
        /// <returns></returns>
        private int GetEndPos(ArrayList groups)
        {
            if (groups == null || groups.Count == 0)
            {
                return 0;
            }
            RCMetaData lastMetaData = groups[groups.Count - 1] as RCMetaData;
            int endPos = GetEndPos(lastMetaData.ContainedGroup);
            if (endPos == -1)
            {
                endPos = Convert.ToInt32(lastMetaData.StartPos);
            }
            return endPos + 1;
        }

        /// <summary>
        /// Get the number of positions spanned by the given set
        /// </summary>
        /// <param name="groups"></param>
        /// <returns></returns>
        private int GetRowColSize(ArrayList groups)
        {
            return GetEndPos(groups) - GetStartPos(groups) + 1;
        }


        /// <summary>
        /// Because Crosstab lists ISerializable again, serialization through the interface reaches
        /// this method rather than the base one. It writes the crosstab keys and then calls the
        /// base method for the shared keys, and both sets must be present for the deserializing
        /// constructor to succeed.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            // Report InFrame values
            info.AddValue("m_AutofitCols", m_AutofitCols);
            info.AddValue("m_AutofitRows", m_AutofitRows);
            info.AddValue("m_Prop_Dimensions", m_Prop_Dimensions);
            info.AddValue("m_GroupCols", m_GroupCols);
            info.AddValue("m_GroupRows", m_GroupRows);
            info.AddValue("m_ShowAsList", m_ShowAsList);
            info.AddValue("m_ShowCols", m_ShowCols);
            info.AddValue("m_ShowRows", m_ShowRows);
            info.AddValue("m_ShowMeasure", m_ShowMeasure);
            info.AddValue("m_RepeatCols", m_RepeatCols);
            info.AddValue("m_Context", m_Context);

            base.GetObjectData(info, context);
        }
        #endregion

    }
}
