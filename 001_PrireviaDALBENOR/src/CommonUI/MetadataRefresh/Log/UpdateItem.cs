/*
 * Holds the fields shared by the add, delete and move log items: element id, unique id, name,
 * type, page, location, position and whether the change was made quietly. UpdateLog fills these
 * through its InitItem helper before putting the item in one of its lists. Each subclass builds
 * its ToString by appending its own fields to this text.
 */
using System.Linq;
using System.Text;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    internal class UpdateItem : IUpdateItem
    {
        private string m_name;
        private string m_id;
        private string m_uniqueId;
        private ReportElementType m_type;
        // quietly
        private bool m_quietly;

        // page
        private string m_page;

        // location
        private PageLocation m_pageLocation;
        // position
        private int m_pos;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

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

        public ReportElementType ElementType
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public bool Quietly
        {
            get { return m_quietly; }
            set { m_quietly = value; }
        }

        public string Page
        {
            get { return m_page; }
            set { m_page = value; }
        }

        public PageLocation PageLocation
        {
            get { return m_pageLocation; }
            set { m_pageLocation = value; }
        }

        public int Pos
        {
            get { return m_pos; }
            set { m_pos = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string divider = ":";

            // Gives Id:Name:Page:PageLocation:Quietly, leaving out UniqueId, ElementType and Pos.
            // A null string field becomes an empty segment: for example, Id "e1" with no Name
            // gives "e1::" followed by the rest.
            sb.Append(Id + divider + Name + divider + Page + divider
                + this.PageLocation + divider + Quietly);

            return (sb.ToString());
        }
    }
}
