/*
 * Wraps a single PowerPoint animation effect, forwarding members to the interop effect in m_obj.
 * Related objects are wrapped through their Create factories: behaviors, timing, shape, effect
 * information, parameters and the application. MoveAfter, MoveBefore and the Shape setter take
 * another library object and unwrap it through UnderlyingCOMObject before handing it to COM. They
 * therefore rely on that argument being backed by the matching interop type.
 */
using System;

namespace Prirevia.Office.PowerPoint
{
    public partial class Effect
    {
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public Prirevia.Office.Framework.PowerPoint.AnimationBehaviors Behaviors
        {
            get { return (Prirevia.Office.PowerPoint.AnimationBehaviors.Create(m_obj.Behaviors)); }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public string DisplayName
        {
            get { return (m_obj.DisplayName); }
        }

        public Prirevia.Office.Framework.PowerPoint.EffectInformation EffectInformation
        {
            get { return (Prirevia.Office.PowerPoint.EffectInformation.Create(m_obj.EffectInformation)); }
        }

        public Prirevia.Office.Framework.PowerPoint.EffectParameters EffectParameters
        {
            get { return (Prirevia.Office.PowerPoint.EffectParameters.Create(m_obj.EffectParameters)); }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimEffect EffectType
        {
            get
            {
                return (m_obj.EffectType);
            }
            set
            {
                // The effect type is converted to the interop enum by numeric value.
                m_obj.EffectType = (Microsoft.Office.Interop.PowerPoint.MsoAnimEffect)value;
            }
        }

        public Prirevia.Office.Framework.Core.MsoTriState Exit
        {
            get
            {
                return (m_obj.Exit);
            }
            set
            {
                m_obj.Exit = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public int Index
        {
            get { return (m_obj.Index); }
        }

        public void MoveAfter(Prirevia.Office.Framework.PowerPoint.Effect Effect)
        {
            // The as cast yields null when the argument wraps something other than an interop
            // Effect, and that null is what COM then receives. A null argument throws
            // NullReferenceException on the property access before COM is reached.
            m_obj.MoveAfter(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect);
        }

        public void MoveBefore(Prirevia.Office.Framework.PowerPoint.Effect Effect)
        {
            // The argument is unwrapped exactly as in MoveAfter.
            m_obj.MoveBefore(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect);
        }

        public void MoveTo(int toPos)
        {
            // toPos goes to COM unchecked; the effect's new position is decided there.
            m_obj.MoveTo(toPos);
        }

        public int Paragraph
        {
            get
            {
                return (m_obj.Paragraph);
            }
            set
            {
                m_obj.Paragraph = value;
            }
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public Prirevia.Office.Framework.PowerPoint.Shape Shape
        {
            get
            {
				// A fresh read goes through Shape.Create on every access instead of being cached
				// in this class.
				return (Prirevia.Office.PowerPoint.Shape.Create(m_obj.Shape));
            }
            set
            {
                // This setter uses a direct cast, so it behaves differently from MoveAfter's as
                // cast. An argument whose underlying object is not an interop Shape throws
                // InvalidCastException instead of passing null, and a null value throws
                // NullReferenceException.
                m_obj.Shape = (Microsoft.Office.Interop.PowerPoint.Shape)value.UnderlyingCOMObject;
            }
        }

        public int TextRangeLength
        {
            get { return (m_obj.TextRangeLength); }
        }

        public int TextRangeStart
        {
            get { return (m_obj.TextRangeStart); }
        }

        public Prirevia.Office.Framework.PowerPoint.Timing Timing
        {
            get { return (Prirevia.Office.PowerPoint.Timing.Create(m_obj.Timing)); }
        }
    }
}
