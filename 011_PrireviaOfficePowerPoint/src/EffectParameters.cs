/*
 * Reads and writes the adjustable settings of an animation effect by forwarding each property to
 * the interop object in m_obj. Amount, Size and the font name pass through untouched. The
 * direction and the relative flag are cast between framework and interop enums by value, and the
 * second colour is returned as a ColorFormat wrapper.
 */
namespace Prirevia.Office.PowerPoint
{
    public partial class EffectParameters
    {
        public float Amount
        {
            get
            {
                return (m_obj.Amount);
            }
            set
            {
                m_obj.Amount = value;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public Prirevia.Office.Framework.PowerPoint.ColorFormat Color2
        {
            // Color2 has no setter in this class; only the wrapped ColorFormat is handed back.
            get { return (Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.Color2)); }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimDirection Direction
        {
            get
            {
                return (m_obj.Direction);
            }
            set
            {
                // The direction is converted by its numeric value before assignment.
                m_obj.Direction = (Microsoft.Office.Interop.PowerPoint.MsoAnimDirection)value;
            }
        }

        public string FontName
        {
            get
            {
                return (m_obj.FontName);
            }
            set
            {
                m_obj.FontName = value;
            }
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public Prirevia.Office.Framework.Core.MsoTriState Relative
        {
            get
            {
                return (m_obj.Relative);
            }
            set
            {
                // Relative is cast to the interop MsoTriState by number, in the same way as the
                // other tri-state setters.
                m_obj.Relative = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public float Size
        {
            get
            {
                return (m_obj.Size);
            }
            set
            {
                m_obj.Size = value;
            }
        }
    }
}
