/*
 * Records one element deleted during a metadata refresh, with the answer given for it and whether
 * the element was in use in the report.
 */
using System.Linq;
using System.Text;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    internal class DeleteItem : UpdateItem, IDeleteItem
    {
        // answer
        private MetadataDeleteAnswer m_answer;
        // use in report
        private bool m_inUse;

        public MetadataDeleteAnswer Answer
        {
            get { return m_answer; }
            set { m_answer = value; }
        }

        public bool InUse
        {
            get { return m_inUse; }
            set { m_inUse = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string divider = ":";

            // Output is the base fields followed by ':' + Answer + ':' + InUse, so InUse always
            // ends the line as True or False.
            sb.Append(base.ToString() + divider
                + Answer + divider + InUse);

            return (sb.ToString());
        }
    }
}
