/*
 * Wraps pages and report elements with the identity data used to match an updated report against
 * an original. Each entry keeps the given Id, the wrapped object, its position and a Matched flag
 * that starts false. An entry without an Id gets a UniqueId built from where it sits, behind the
 * "_noid_" prefix, so unnamed items can still be paired by position. ToString gives a one-line
 * description for logging.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    public class ReportPageEntry
    {
        public ReportPageEntry(string id, Page page, int pos)
        {

            // RPage and Pos are assigned before the id check because GetUniqueId reads them.
            this.Id = id;
            this.RPage = page;
            this.Pos = pos;

            // An empty Id counts as missing, the same as null.
            if (string.IsNullOrEmpty(Id))
                UniqueId = GetUniqueId();
            else
                UniqueId = this.Id;

            Matched = false;
        }

        #region properties
        private static string NoIdPrefix = "_noid_";
        private string m_id;
        private string m_uniqueId;
        private Page m_page;
        private bool m_matched;
        private int m_pos;

        
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string UniqueId
        {
            get { return m_uniqueId; }
            set { m_uniqueId = value; }
        }

        public Page RPage
        {
            get { return m_page; }
            set { m_page = value; }
        }

        public bool Matched
        {
            get { return m_matched; }
            set { m_matched = value; }
        }

        public int Pos
        {
            get { return m_pos; }
            set { m_pos = value; }
        }

        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only a null Id prints as " <NOID> ", while an empty Id prints as nothing. RPage must
            // be set, since its Name is read.
            stringBuilder.Append(Id == null ? " <NOID> " : Id).Append(",").Append(UniqueId).Append(", name=").Append(RPage.Name);
            stringBuilder.Append(", instance=").Append(RPage.Instance).Append(", pos=").Append(Pos);
            return stringBuilder.ToString();
        }

               #region private methods
        
        private string GetUniqueId()
        {
            // For a page whose Instance prints as 5 at position 2, this returns "_noid_5_2".
            return NoIdPrefix + RPage.Instance + "_" + Pos;
        }

        #endregion //private methods
    }

    public class ReportElemEntry
    {
        #region constructor
        public ReportElemEntry(string id, BaseReportElement elem, string page, PageLocation location, int pos)
        {
            // Id and Elem are assigned before GetUniqueId runs, because that method reads both
            // properties rather than taking them as arguments.
            this.Id = id;
            this.Page = page;
            this.Location = location;
            this.Elem = elem;
            this.Pos = pos;

            UniqueId = GetUniqueId(elem.Type, page, location, pos);

            Matched = false;
        }
        #endregion //constructor

        #region properties
        private static string NoIdPrefix = "_noid_";
        private string m_id;
        private string m_uniqueId;
        private BaseReportElement m_elem;
        private bool m_matched;
        private string m_page;
        private PageLocation m_location;
        private int m_pos;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string UniqueId
        {
            get { return m_uniqueId; }
            set { m_uniqueId = value; }
        }

        public BaseReportElement Elem
        {
            get { return m_elem; }
            set { m_elem = value; }
        }

        public bool Matched
        {
            get { return m_matched; }
            set { m_matched = value; }
        }

        public string Page
        {
            get { return m_page; }
            set { m_page = value; }
        }

        public PageLocation Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        public int Pos
        {
            get { return m_pos; }
            set { m_pos = value; }
        }

        #endregion
        #region public methods

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Elem must be non-null, since its Type is read.
            stringBuilder.Append(Id == null ? " <NOID> " : Id).Append(",").Append(UniqueId).Append(", type=").Append(Elem.Type).Append(", page=");
            stringBuilder.Append(Page).Append(", location=").Append(Location).Append(", pos=").Append(Pos);
            return stringBuilder.ToString();
        }

        #endregion //public methods

        #region private methods
        /// <summary>
        /// The key depends on the Id, the element type and the position context, so changing how
        /// any of these are set alters matching.
        /// </summary>
        private string GetUniqueId(ReportElementType type, string page, PageLocation location, int pos)
        {
            string uniqueid;
            // Without an Id, the key joins page, location, type and position. For example, page
            // "P1", type Widget and pos 3 give "_noid_P1_" + location + "_Widget_3". A widget with
            // an Id adds its SearchPath, so Id "w1" with path "/a/b" gives "w1_/a/b", and widgets
            // that share an Id stay distinct. Other types use the Id unchanged.
            if (string.IsNullOrEmpty(Id))
                uniqueid = NoIdPrefix + page + "_" + location + "_" + type + "_" + pos;
            else if (type == ReportElementType.Widget)
                uniqueid = Id + "_" + ((Elem as Prirevia.DALBENOR.Engine.ReportData.Widget).SearchPath);
            else
                uniqueid = Id;

            return uniqueid;
        }
        #endregion //private methods
    }
}
