/*
 * Wraps Excel's freeform drawing builder. Points are added one call at a time through AddNodes,
 * and ConvertToShape then produces the finished Shape, returned as a wrapper. Wrappers are reused
 * through the shared s_Instances dictionary and removed by the finalizer, as in the other wrapper
 * classes.
 */
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;

using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
	public class FreeformBuilder : IWrapperObject, Prirevia.Office.Framework.Excel.FreeformBuilder
    {
        /// <summary>
        /// Gives null for null input. Otherwise it reuses the wrapper found under the object's
        /// WeakKey or registers a new one.
        /// </summary>
        public static FreeformBuilder Create(Microsoft.Office.Interop.Excel.FreeformBuilder obj)
        {
            var result = default(FreeformBuilder);
            if (obj != null)
            {
                var key = new Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null)
                {
                    result = new FreeformBuilder(obj, key);
                }
            }
            return result;
        }

        public static FreeformBuilder Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.Excel.FreeformBuilder) ? Create(obj as Microsoft.Office.Interop.Excel.FreeformBuilder) : obj as FreeformBuilder;
        }

        private FreeformBuilder(Microsoft.Office.Interop.Excel.FreeformBuilder obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<FreeformBuilder>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FreeformBuilder()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        private Microsoft.Office.Interop.Excel.FreeformBuilder m_obj;
        private Wrappers.WeakWrapper<FreeformBuilder> m_WeakWrapper;
        private static Wrappers.WrapperDictionary<FreeformBuilder> s_Instances = new Wrappers.WrapperDictionary<FreeformBuilder>();

        public void AddNodes(Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, object X2, object Y2, object X3, object Y3)
        {
            // Casts both enum arguments numerically to the Office core interop enums, so the
            // framework enums must match their values. X1 and Y1 are typed floats. X2 to Y3 are
            // objects passed through untouched, which lets a caller leave the extra control points
            // as whatever Excel takes for absent.
            m_obj.AddNodes((Microsoft.Office.Core.MsoSegmentType)SegmentType, (Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1, X2, Y2, X3, Y3);
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.Excel.Shape ConvertToShape()
        {
            // The shape Excel returns is wrapped by Shape.Create, which gives null if Excel
            // returns null.
            return Shape.Create(m_obj.ConvertToShape());
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }
	}
}
