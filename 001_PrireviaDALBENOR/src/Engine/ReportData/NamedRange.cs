using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A named range of the document that belongs to a report.
    /// </summary>
    [Serializable]
    public class NamedRange
    {
        /// <summary>
        /// Name and Location start empty and Type starts as none, so a new range never has null
        /// fields until a caller assigns null.
        /// </summary>
        protected string m_Name = string.Empty;
        protected NamedRangeType m_Type = NamedRangeType.none;
        protected string m_Location = string.Empty;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public NamedRangeType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public string Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }
    }
}
