/*
 * Wraps a PowerPoint interop FreeformBuilder, which collects path nodes and turns them into a
 * shape. AddNodes forwards segments with enum arguments cast by number to the Office core types.
 * ConvertToShape returns the resulting COM shape wrapped through Shape.Create. The wrapper itself
 * comes only from Create, which looks up s_Instances by a WeakKey, registers new wrappers in the
 * constructor, and unregisters them in the finalizer.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class FreeformBuilder : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.FreeformBuilder
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder m_obj;
        
        private WeakWrapper<FreeformBuilder> m_WeakWrapper;
        
        private static WrapperDictionary<FreeformBuilder> s_Instances = new WrapperDictionary<FreeformBuilder>();
        
        /// <summary>
        /// A null object yields null. Otherwise an existing wrapper found by the key is reused, or
        /// a new one is constructed and registered.
        /// </summary>
        public static FreeformBuilder Create(global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder obj)
        {
            FreeformBuilder tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new FreeformBuilder(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// Returns an existing wrapper as is and routes an interop FreeformBuilder to the typed
        /// overload; anything else, null included, gives null.
        /// </summary>
        public static FreeformBuilder Create(object obj)
        {
            FreeformBuilder tResult = obj as FreeformBuilder;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder));
            }
            return null;
        }
        
        private FreeformBuilder(global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FreeformBuilder>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~FreeformBuilder()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// SegmentType and EditingType are cast by numeric value to the Office core enums. All six
        /// coordinates are forwarded as given, with no checks here.
        /// </summary>
        public void AddNodes(Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3)
        {
            m_obj.AddNodes((Microsoft.Office.Core.MsoSegmentType)SegmentType, (Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1, X2, Y2, X3, Y3);
        }
        
        /// <summary>
        /// Returned raw from COM without a wrapper.
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }
        
        /// <summary>
        /// The interop shape produced by the COM call is wrapped through Shape.Create before being
        /// returned.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Shape ConvertToShape()
        {
            return Prirevia.Office.PowerPoint.Shape.Create(m_obj.ConvertToShape());
        }
        
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
    }
}
