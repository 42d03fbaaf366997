/*
 * Wraps the timing settings of a PowerPoint animation effect behind the framework interface.
 * Create shares a wrapper per COM object through the weak-keyed s_Instances registry, with the
 * constructor registering it and the finalizer removing it. Numeric properties pass straight to
 * COM, and enum properties are cast by numeric value: tri-states to the Office core enum, restart
 * and trigger types to the interop PowerPoint enums. TriggerShape is the one property that unwraps
 * a framework object on write and wraps the COM shape on read.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class Timing : IWrapperObject, Framework.PowerPoint.Timing
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.Timing m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static Timing Create(Microsoft.Office.Interop.PowerPoint.Timing obj)
        {
            Timing wrapper = null;
            // A null COM object yields a null wrapper and leaves the registry untouched.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Timing(obj, key);
            }

            return wrapper;
        }

        public static Timing Create(object obj)
        {
            // Existing Timing wrappers come back unchanged through the as cast; any other
            // non-interop value, null included, gives null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.Timing))
                return obj as Timing;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.Timing);
        }


        private WeakWrapper<Timing> m_WeakWrapper;
        private Timing(Microsoft.Office.Interop.PowerPoint.Timing obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Timing>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Timing()
        {
            // Removes this wrapper's registry entry on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        public float Accelerate
        {
            set { m_obj.Accelerate = value; }
            // Passed to COM unchanged; any range check is left to COM.
            get { return m_obj.Accelerate; }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.Core.MsoTriState AutoReverse
        {
            set { m_obj.AutoReverse = (Microsoft.Office.Core.MsoTriState)value; }
            // Cast by numeric value between the framework and Office core tri-state enums.
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoReverse; }
        }

        public float Decelerate
        {
            set { m_obj.Decelerate = value; }
            get { return m_obj.Decelerate; }
        }

        public float Duration
        {
            set { m_obj.Duration = value; }
            get { return m_obj.Duration; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public int RepeatCount
        {
            set { m_obj.RepeatCount = value; }
            // Integer count forwarded as is in both directions.
            get { return m_obj.RepeatCount; }
        }

        public float RepeatDuration
        {
            set { m_obj.RepeatDuration = value; }
            get { return m_obj.RepeatDuration; }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimEffectRestart Restart
        {
            set { m_obj.Restart = (Microsoft.Office.Interop.PowerPoint.MsoAnimEffectRestart)value; }
            // Both directions cast between framework and interop MsoAnimEffectRestart by numeric
            // value, so their members must carry the same numbers.
            get { return (Prirevia.Office.Framework.PowerPoint.MsoAnimEffectRestart)m_obj.Restart; }
        }

        public Prirevia.Office.Framework.Core.MsoTriState RewindAtEnd
        {
            set { m_obj.RewindAtEnd = (Microsoft.Office.Core.MsoTriState)value; }
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.RewindAtEnd; }
        }

        public Prirevia.Office.Framework.Core.MsoTriState SmoothEnd
        {
            set { m_obj.SmoothEnd = (Microsoft.Office.Core.MsoTriState)value; }
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.SmoothEnd; }
        }

        public Prirevia.Office.Framework.Core.MsoTriState SmoothStart
        {
            set { m_obj.SmoothStart = (Microsoft.Office.Core.MsoTriState)value; }
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.SmoothStart; }
        }

        public float Speed
        {
            set { m_obj.Speed = value; }
            // Forwarded without conversion; no local validation.
            get { return m_obj.Speed; }
        }

        public float TriggerDelayTime
        {
            set { m_obj.TriggerDelayTime = value; }
            get { return m_obj.TriggerDelayTime; }
        }

        public Prirevia.Office.Framework.PowerPoint.Shape TriggerShape
        {
            // Unwraps the framework shape through UnderlyingCOMObject and casts it to the interop
            // Shape; a null value throws NullReferenceException here, and an object that is not an
            // interop Shape throws InvalidCastException.
            set { m_obj.TriggerShape = (Microsoft.Office.Interop.PowerPoint.Shape)value.UnderlyingCOMObject; }
            // The COM trigger shape is wrapped through Shape.Create, so a null COM result gives
            // null.
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.TriggerShape); }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimTriggerType TriggerType
        {
            set { m_obj.TriggerType = (Microsoft.Office.Interop.PowerPoint.MsoAnimTriggerType)value; }
            // Cast by numeric value between the framework and interop MsoAnimTriggerType enums.
            get { return (Prirevia.Office.Framework.PowerPoint.MsoAnimTriggerType)m_obj.TriggerType; }
        }

    }
}
