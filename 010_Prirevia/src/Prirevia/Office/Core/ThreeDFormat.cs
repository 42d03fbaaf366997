/*
 * Wraps a COM 3-D format object behind the framework's ThreeDFormat interface. As with the sibling
 * wrappers, Create looks up the shared s_Instances table by a key built from the COM object and
 * builds a wrapper only when none is found. The constructor adds the table entry and the finalizer
 * removes it. Most members forward to the COM object with numeric enum casts. ExtrusionColor
 * instead hands its COM result to ColorFormat.Create, so callers get a framework ColorFormat. Two
 * preset values are read-only here and change only through the matching Set methods.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
namespace Prirevia.Office.Core
{
    public class ThreeDFormat : IWrapperObject, Prirevia.Office.Framework.Core.ThreeDFormat
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.ThreeDFormat> s_Instances = 
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.ThreeDFormat>();
        
        
        /// <summary>
        /// Null COM input returns null. A found wrapper is reused, and only a null Find result
        /// leads to a new wrapper.
        /// </summary>
        public static Prirevia.Office.Core.ThreeDFormat Create(Microsoft.Office.Core.ThreeDFormat obj)
        {
            Prirevia.Office.Core.ThreeDFormat wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.ThreeDFormat(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Anything that is not a COM 3-D format goes through an as-cast, so an existing wrapper
        /// returns as is and other values, null included, yield null.
        /// </summary>
        public static Prirevia.Office.Core.ThreeDFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.ThreeDFormat))
                return obj as Prirevia.Office.Core.ThreeDFormat;
            return Create(obj as Microsoft.Office.Core.ThreeDFormat);
        }
        
        private Microsoft.Office.Core.ThreeDFormat m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.ThreeDFormat> m_WeakWrapper;



        /// <summary>
        /// Adding to s_Instances here is what lets later Create calls with an equal key find this
        /// wrapper instead of building another.
        /// </summary>
        private ThreeDFormat(Microsoft.Office.Core.ThreeDFormat obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.ThreeDFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Takes this wrapper's entry out of s_Instances when it is finalized.
        /// </summary>
        ~ThreeDFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public float Depth
        {
            get
            {
                return m_obj.Depth;
            }
            set
            {
                m_obj.Depth = value;
            }
        }

        /// <summary>
        /// Calls ColorFormat.Create on every read, passing the COM color object it receives. There
        /// is no setter, so the color is changed through the returned object.
        /// </summary>
        public Prirevia.Office.Framework.Core.ColorFormat ExtrusionColor
        {
            get
            {
                return ColorFormat.Create( m_obj.ExtrusionColor );
            }
        }

        public MsoExtrusionColorType ExtrusionColorType
        {
            get
            {
                return (MsoExtrusionColorType)m_obj.ExtrusionColorType;
            }
            set
            {
                m_obj.ExtrusionColorType = (Microsoft.Office.Core.MsoExtrusionColorType)value;
            }
        }

        /// <summary>
        /// IncrementRotationX and IncrementRotationY forward the float unchanged. The wrapper keeps
        /// no rotation of its own, so RotationX and RotationY always read back from the COM object.
        /// </summary>
        public void IncrementRotationX(float Increment)
        {
            m_obj.IncrementRotationX(Increment);
        }

        public void IncrementRotationY(float Increment)
        {
            m_obj.IncrementRotationY(Increment);
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public MsoTriState Perspective
        {
            get
            {
                return (MsoTriState)m_obj.Perspective;
            }
            set
            {
                m_obj.Perspective = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        /// <summary>
        /// Read-only here; the direction is changed through SetExtrusionDirection, which casts the
        /// same enum by numeric value.
        /// </summary>
        public MsoPresetExtrusionDirection PresetExtrusionDirection
        {
            get
            {
                return (MsoPresetExtrusionDirection)m_obj.PresetExtrusionDirection;
            }
        }

        public MsoPresetLightingDirection PresetLightingDirection
        {
            get
            {
                return (MsoPresetLightingDirection)m_obj.PresetLightingDirection;
            }
            set
            {
                m_obj.PresetLightingDirection = (Microsoft.Office.Core.MsoPresetLightingDirection)value;
            }
        }

        public MsoPresetLightingSoftness PresetLightingSoftness
        {
            get
            {
                return (MsoPresetLightingSoftness)m_obj.PresetLightingSoftness;
            }
            set
            {
                m_obj.PresetLightingSoftness = (Microsoft.Office.Core.MsoPresetLightingSoftness)value;
            }
        }

        public MsoPresetMaterial PresetMaterial
        {
            get
            {
                return (MsoPresetMaterial)m_obj.PresetMaterial;
            }
            set
            {
                m_obj.PresetMaterial = (Microsoft.Office.Core.MsoPresetMaterial)value;
            }
        }

        /// <summary>
        /// Also read-only; SetThreeDFormat is the only member here that changes it.
        /// </summary>
        public MsoPresetThreeDFormat PresetThreeDFormat
        {
            get
            {
                return (MsoPresetThreeDFormat)m_obj.PresetThreeDFormat;
            }
        }

        /// <summary>
        /// Forwards with no arguments; nothing is cached, so the rotation properties read whatever
        /// the COM object holds afterwards.
        /// </summary>
        public void ResetRotation()
        {
            m_obj.ResetRotation();
        }

        public float RotationX
        {
            get
            {
                return m_obj.RotationX;
            }
            set
            {
                m_obj.RotationX = value;
            }
        }

        public float RotationY
        {
            get
            {
                return m_obj.RotationY;
            }
            set
            {
                m_obj.RotationY = value;
            }
        }

        public void SetExtrusionDirection(MsoPresetExtrusionDirection PresetExtrusionDirection)
        {
            m_obj.SetExtrusionDirection((Microsoft.Office.Core.MsoPresetExtrusionDirection)PresetExtrusionDirection);
        }

        public void SetThreeDFormat(MsoPresetThreeDFormat PresetThreeDFormat)
        {
            m_obj.SetThreeDFormat((Microsoft.Office.Core.MsoPresetThreeDFormat)PresetThreeDFormat);
        }

        /// <summary>
        /// Visibility uses the same numeric MsoTriState cast as Perspective.
        /// </summary>
        public MsoTriState Visible
        {
            get
            {
                return (MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
