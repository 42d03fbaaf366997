/*
 * Records one element moved during a metadata refresh. The inherited Page and PageLocation hold
 * where it went, and FromPage and FromLocation hold where it came from, alongside the answer and
 * the in-use flag.
 */
using System.Linq;
using System.Text;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    internal class MoveItem : UpdateItem, IMoveItem
    {
        // answer
        private MetadataMoveAnswer m_answer;
        // use in report
        private bool m_inUse;

        string m_fromPage;
        PageLocation m_fromLocation;

        public MetadataMoveAnswer Answer
        {
            get { return m_answer; }
            set { m_answer = value; }
        }

        public bool InUse
        {
            get { return m_inUse; }
            set { m_inUse = value; }
        }

        public string FromPage
        {
            get { return m_fromPage; }
            set { m_fromPage = value; }
        }

        public PageLocation FromLocation
        {
            get { return m_fromLocation; }
            set { m_fromLocation = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string divider = ":";

            // InUse is not written here, unlike in DeleteItem; the line ends with the answer, the
            // source page and the source location.
            sb.Append(base.ToString() + divider
                + Answer + divider + FromPage + divider + FromLocation);

            return (sb.ToString());
        }
    }
}
