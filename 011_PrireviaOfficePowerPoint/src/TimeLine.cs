/*
 * Wraps a PowerPoint animation timeline behind the framework interface. Create returns the wrapper
 * already registered in s_Instances for the same weak key, or builds one whose constructor
 * registers it; the finalizer removes the entry. The main sequence, the interactive sequences and
 * Application are fetched from COM on each read and wrapped through their own Create methods,
 * while Parent stays raw.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TimeLine : IWrapperObject, Framework.PowerPoint.TimeLine
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TimeLine m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TimeLine Create(Microsoft.Office.Interop.PowerPoint.TimeLine obj)
        {
            TimeLine wrapper = null;
            // A null COM object yields a null wrapper.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new TimeLine(obj, key);
            }

            return wrapper;
        }

        public static TimeLine Create(object obj)
        {
            // An existing TimeLine wrapper passes through the as cast unchanged; other non-interop
            // values give null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TimeLine))
                return obj as TimeLine;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TimeLine);
        }


        private WeakWrapper<TimeLine> m_WeakWrapper;
        private TimeLine(Microsoft.Office.Interop.PowerPoint.TimeLine obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TimeLine>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~TimeLine()
        {
            // Removes this wrapper's registry entry on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.PowerPoint.Sequences InteractiveSequences
        {
            // Wrapped as a Sequences collection, while MainSequence below wraps a single Sequence.
            get { return Prirevia.Office.PowerPoint.Sequences.Create(m_obj.InteractiveSequences); }
        }

        public Prirevia.Office.Framework.PowerPoint.Sequence MainSequence
        {
            get { return Prirevia.Office.PowerPoint.Sequence.Create(m_obj.MainSequence); }
        }

        public object Parent
        {
            // Raw COM parent, not wrapped.
            get { return m_obj.Parent; }
        }

    }

}
