/*
 * Lets callers use an Office COM IMsoDiagram object, with wrappers obtained through Create and the
 * shared s_Instances registry as in the sibling wrappers. Tri-state and diagram-type values are
 * converted between the framework and interop enums by numeric value. The node collection is
 * wrapped through DiagramNodes.Create, while Application and Parent are handed back unwrapped.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class IMsoDiagram:
        IWrapperObject,
        Prirevia.Office.Framework.Core.IMsoDiagram
    {
        /// <summary>
        /// Fixed at construction; every member reads or writes through it.
        /// </summary>
        private Microsoft.Office.Core.IMsoDiagram m_obj;
        private WeakWrapper<IMsoDiagram> m_WeakWrapper;
        static WrapperDictionary<IMsoDiagram> s_Instances = new WrapperDictionary<IMsoDiagram>();

        /// <summary>
        /// Null gives null. Otherwise the registry lookup on a new WeakKey decides between reusing
        /// a wrapper and constructing one.
        /// </summary>
        public static IMsoDiagram Create(Microsoft.Office.Core.IMsoDiagram obj)
        {
            IMsoDiagram instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new IMsoDiagram(obj, key);
                }
            }
            return instance;
        }

        public static IMsoDiagram Create(object obj)
        {
            return obj is Microsoft.Office.Core.IMsoDiagram ? Create(obj as Microsoft.Office.Core.IMsoDiagram) : obj as IMsoDiagram;
        }

        /// <summary>
        /// Private, so all instances come through Create. The field is assigned before the wrapper
        /// registers itself.
        /// </summary>
        private IMsoDiagram(Microsoft.Office.Core.IMsoDiagram obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<IMsoDiagram>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Undoes the constructor's registration when the wrapper is finalized.
        /// </summary>
        ~IMsoDiagram()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        /// <summary>
        /// Returned as a raw object without wrapping; Parent below is handled the same way.
        /// </summary>
        public object Application
        {
            get
            {
                return (m_obj.Application);
            }
        }

        /// <summary>
        /// The casts convert by underlying number in both directions, so the framework MsoTriState
        /// must use the same numbers as the interop one. AutoLayout and Reverse use the same
        /// conversion.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState AutoFormat
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoFormat);
            }
            set
            {
                m_obj.AutoFormat = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public Prirevia.Office.Framework.Core.MsoTriState AutoLayout
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoLayout);
            }
            set
            {
                m_obj.AutoLayout = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public void Convert(Prirevia.Office.Framework.Core.MsoDiagramType Type)
        {
            m_obj.Convert(Type);
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public void FitText()
        {
            m_obj.FitText();
        }

        /// <summary>
        /// Each read calls the COM Nodes property again and hands the result to
        /// DiagramNodes.Create; nothing is cached here.
        /// </summary>
        public Prirevia.Office.Framework.Core.DiagramNodes Nodes
        {
            get
            {
                return DiagramNodes.Create(m_obj.Nodes);
            }
        }

        public object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        public Prirevia.Office.Framework.Core.MsoTriState Reverse
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoTriState)m_obj.Reverse);
            }
            set
            {
                m_obj.Reverse = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        /// <summary>
        /// Read-only: a getter with the numeric enum cast and no setter.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoDiagramType Type
        {
            get
            {
                return ((Prirevia.Office.Framework.Core.MsoDiagramType)m_obj.Type);
            }
        }

    }
}
