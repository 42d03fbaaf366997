/*
 * Records one element added during a metadata refresh with the answer given for it, and renders as
 * the base item's colon-separated text with that answer appended last.
 */
using System.Linq;
using System.Text;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    internal class AddItem : UpdateItem, IAddItem
    {
        // answer
        private MetadataAddAnswer m_answer;

        public MetadataAddAnswer Answer
        {
            get { return m_answer; }
            set { m_answer = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string divider = ":";
            sb.Append(base.ToString() + divider + Answer);
            return (sb.ToString());
        }
    }
}
