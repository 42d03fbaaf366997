/*
 * Wraps an Excel interop Diagram behind the framework Diagram interface, forwarding each member to
 * the held COM object. Create hands back the wrapper already recorded in the static s_Instances
 * registry, or constructs one that registers itself, and the finalizer removes the registration.
 * Tri-state and diagram-type values are cast between framework and interop Core enums. The node
 * collection is returned through DiagramNodes.Create, which leads on to DiagramNode wrappers.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class Diagram : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Diagram
    {
        private Microsoft.Office.Interop.Excel.Diagram
            m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<Diagram> m_WeakWrapper;

        /// <summary>
        /// A static registry shared by all Diagram wrappers; it is filled by the constructor and
        /// consulted by Create.
        /// </summary>
        private static WrapperDictionary<Diagram> s_Instances =
            new WrapperDictionary<Diagram>();

        /// <summary>
        /// Null gives null. Otherwise a registry hit is reused, and a miss constructs a new wrapper
        /// that registers itself.
        /// </summary>
        public static Diagram Create(Microsoft.Office.Interop.Excel.Diagram obj)
        {
            Diagram ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new Diagram(obj, key);
                }
            }
            return ret;
        }
        public static Diagram Create(object obj)
        {
            // A non-interop argument goes through as: a Diagram wrapper returns itself and
            // anything else gives null.
            if(!(obj is Microsoft.Office.Interop.Excel.Diagram))
                return obj as Diagram;
            return Create(obj as Microsoft.Office.Interop.Excel.Diagram);
        }
            
        private Diagram(Microsoft.Office.Interop.Excel.Diagram obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Diagram>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Diagram()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            Prirevia.Office.Framework.Excel.Application
            Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoTriState
            AutoFormat
        {
            get
            {
                // MsoTriState is cast by number both ways; AutoLayout and Reverse below follow the
                // same rule.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoFormat;
            }
            set
            {
                m_obj.AutoFormat = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoTriState
            AutoLayout
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoLayout;
            }
            set
            {
                m_obj.AutoLayout = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public
            void
            Convert(
            Prirevia.Office.Framework.Core.MsoDiagramType Type)
        {
            // The framework diagram type is cast to the interop value by number before the call.
            m_obj.Convert((Microsoft.Office.Core.MsoDiagramType)Type);
        }

        public
            Prirevia.Office.Framework.Excel.XlCreator
            Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public
            void
            FitText()
        {
            m_obj.FitText();
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNodes
            Nodes
        {
            get
            {
                // Wrapped through DiagramNodes.Create, so enumerating the result yields
                // DiagramNode wrappers rather than raw COM nodes.
                return DiagramNodes.Create(m_obj.Nodes);
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoTriState
            Reverse
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Reverse;
            }
            set
            {
                m_obj.Reverse = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoDiagramType
            Type
        {
            get
            {
                // Read-only; the diagram type is changed through Convert, not through this
                // property.
                return (Prirevia.Office.Framework.Core.MsoDiagramType)m_obj.Type;
            }
        }

    }
}
