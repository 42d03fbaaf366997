/*
 * Wraps an Excel interop ThreeDFormat behind the framework interface, with the same
 * one-wrapper-per-COM-object rule as the other wrappers. Create checks a shared static dictionary,
 * the constructor registers each new wrapper, and the finalizer unregisters it. Most members are
 * direct pass-throughs to the COM object, with Office Core enums converted to the framework's
 * enums by numeric cast. Application and Creator are handed back as raw values, not wrapped or
 * cast. ExtrusionColor is wrapped through ColorFormat.Create. The preset extrusion direction and
 * preset format are read-only properties and can only be changed through their Set methods.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class ThreeDFormat: IWrapperObject, Prirevia.Office.Framework.Excel.ThreeDFormat
    {
	
		/// <summary>
		/// The interop object all members forward to. It is non-null for every constructed
		/// instance, because Create only builds a wrapper for a non-null obj.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ThreeDFormat m_obj = null;
		/// <summary>
		/// Remembered so the finalizer removes this instance's own entry and no other.
		/// </summary>
		private WeakWrapper<ThreeDFormat> m_WeakWrapper = null;
		/// <summary>
		/// One dictionary shared by all ThreeDFormat wrappers. Because lookups go through it, two
		/// Create calls with the same COM object yield one wrapper.
		/// </summary>
		private static WrapperDictionary<ThreeDFormat> s_Instances = new WrapperDictionary<ThreeDFormat>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static ThreeDFormat Create(Microsoft.Office.Interop.Excel.ThreeDFormat obj)
		{
			ThreeDFormat retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A null result means no wrapper is registered for this key, so the next step
				// constructs and registers one. Otherwise the existing wrapper is returned
				// unchanged.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new ThreeDFormat(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// Non-interop input is returned through an as-cast: an existing ThreeDFormat wrapper comes
        /// back as is, and null or any other type gives null.
        /// </summary>
        public static ThreeDFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ThreeDFormat))
            {
                return obj as ThreeDFormat;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.ThreeDFormat);
        }
		
        private ThreeDFormat(Microsoft.Office.Interop.Excel.ThreeDFormat obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<ThreeDFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~ThreeDFormat()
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
        /// Returns the raw Application COM object without wrapping it, so callers receive a plain
        /// object rather than a framework Application.
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }
        
        /// <summary>
        /// Returns the interop Creator as a plain int with no enum conversion.
        /// </summary>
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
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
        
        public Prirevia.Office.Framework.Excel.ColorFormat ExtrusionColor
        {
            get
            {
                // Every read wraps the current ExtrusionColor through ColorFormat.Create. Reuse of
                // a wrapper only happens when the returned COM object matches a key already
                // registered.
                return Prirevia.Office.Excel.ColorFormat.Create(m_obj.ExtrusionColor);
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoExtrusionColorType ExtrusionColorType
        {
            get
            {
                // Casts between the Office Core enum and the framework enum by number, so both
                // must assign the same values to the same members.
                return (Prirevia.Office.Framework.Core.MsoExtrusionColorType)m_obj.ExtrusionColorType;
            }
            set
            {
                m_obj.ExtrusionColorType = (Microsoft.Office.Core.MsoExtrusionColorType)value;
            }
        }
        
        public void IncrementRotationX(float Increment)
        {
            // Increment is forwarded to the COM method unchanged. The float cast does not alter
            // the value.
            m_obj.IncrementRotationX((float)Increment);
        }
        
        public void IncrementRotationY(float Increment)
        {
            m_obj.IncrementRotationY((float)Increment);
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Perspective
        {
            get
            {
                // The tri-state is converted by number, so any value Excel returns comes through
                // even if the framework enum has no named member for it.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Perspective;
            }
            set
            {
                m_obj.Perspective = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection
        {
            get
            {
                // Read-only here. To change it, call SetExtrusionDirection, which takes the same
                // framework enum and casts it back to the Core enum.
                return (Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection)m_obj.PresetExtrusionDirection;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetLightingSoftness PresetLightingSoftness
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetLightingSoftness)m_obj.PresetLightingSoftness;
            }
            set
            {
                m_obj.PresetLightingSoftness = (Microsoft.Office.Core.MsoPresetLightingSoftness)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetMaterial PresetMaterial
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetMaterial)m_obj.PresetMaterial;
            }
            set
            {
                m_obj.PresetMaterial = (Microsoft.Office.Core.MsoPresetMaterial)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat
        {
            get
            {
                // Read-only here. Changes go through SetThreeDFormat.
                return (Prirevia.Office.Framework.Core.MsoPresetThreeDFormat)m_obj.PresetThreeDFormat;
            }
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
        
        public void SetExtrusionDirection(Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection)
        {
            // The framework preset is cast to the Core enum by number before the call, so values
            // outside Excel's range reach Excel unchecked.
            m_obj.SetExtrusionDirection((Microsoft.Office.Core.MsoPresetExtrusionDirection)PresetExtrusionDirection);
        }
        
        public void SetThreeDFormat(Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat)
        {
            m_obj.SetThreeDFormat((Microsoft.Office.Core.MsoPresetThreeDFormat)PresetThreeDFormat);
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Visible
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
