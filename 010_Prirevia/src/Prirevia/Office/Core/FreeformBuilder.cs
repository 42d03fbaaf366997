/*
 * Wraps a COM object that gathers freeform nodes through AddNodes and produces a shape through
 * ConvertToShape, exposing it through the framework's FreeformBuilder interface. Create keys the
 * COM object with a WeakKey and looks for an existing wrapper in the static s_Instances registry.
 * It constructs and registers a new wrapper only when none is found, and the finalizer removes the
 * entry when the wrapper is collected. The shape that ConvertToShape returns is itself wrapped
 * through Shape.Create, so callers never handle the raw COM shape.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class FreeformBuilder : IWrapperObject, Prirevia.Office.Framework.Core.FreeformBuilder
    {
        private Microsoft.Office.Core.FreeformBuilder m_obj;
        private WeakWrapper<FreeformBuilder> m_WeakWrapper;

        /// <summary>
        /// Returns null for null. Otherwise it reuses the registered wrapper for this object's key
        /// if there is one, and only then falls back to constructing a new wrapper.
        /// </summary>
        public static FreeformBuilder Create(Microsoft.Office.Core.FreeformBuilder obj)
        {
            FreeformBuilder retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new FreeformBuilder(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// A COM builder is routed to the typed Create; an existing wrapper or any other value goes
        /// through the as-cast, which yields the wrapper itself or null.
        /// </summary>
        public static FreeformBuilder Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.FreeformBuilder)
            {
                return (FreeformBuilder.Create((obj as Microsoft.Office.Core.FreeformBuilder)));
            }
            return (obj as FreeformBuilder);
        }

        private FreeformBuilder(Microsoft.Office.Core.FreeformBuilder obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FreeformBuilder>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FreeformBuilder()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Both enums and all six coordinates are forwarded in the given order, with no validation
        /// here.
        /// </summary>
        public void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, System.Single X1, System.Single Y1, System.Single X2, System.Single Y2, System.Single X3, System.Single Y3)
        {
            m_obj.AddNodes(SegmentType, EditingType, X1, Y1, X2, Y2, X3, Y3);
        }

        public Object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// The COM shape is wrapped through Shape.Create, so the caller gets a framework Shape
        /// rather than the raw COM object.
        /// </summary>
        public Prirevia.Office.Framework.Core.Shape ConvertToShape()
        {
            return Shape.Create(m_obj.ConvertToShape());
        }

        public System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Registry shared by all FreeformBuilder wrappers, filled by the constructor and emptied
        /// entry by entry by the finalizer.
        /// </summary>
        private static WrapperDictionary<FreeformBuilder> s_Instances = new WrapperDictionary<FreeformBuilder>();
    }
}
