/*
 * Adapts an Excel interop PictureFormat to the framework's PictureFormat interface. It uses the
 * same cache-first Create path, constructor registration and finalizer removal as the other
 * wrappers. Its members forward straight to the COM object with no culture scope. Office core
 * enums are converted by numeric cast in each direction, and Application and Creator are returned
 * without wrapping or enum conversion.
 */
#pragma warning disable 1591
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>Represents the picture formatting properties for a picture object.</summary>
    public class PictureFormat : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.PictureFormat
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.PictureFormat m_obj;
		/// <summary>
		/// The cache entry for this wrapper; the finalizer passes this same instance to Remove.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<PictureFormat> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static PictureFormat Create(Microsoft.Office.Interop.Excel.PictureFormat obj)
		{
			// Null in, null out: no wrapper is made for a missing COM object.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			var existing_instance = s_Instances.Find(key);
			// Returns the wrapper already cached for this COM object, if Find produced one, before
			// any new one is built.
			if (existing_instance != null) return existing_instance;
			return new PictureFormat(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static PictureFormat Create(object obj)
		{
			// Typed interop objects go through the cached path. An existing PictureFormat wrapper
			// is returned by the as-cast below, and any other value, including null, becomes null.
			if (obj is Microsoft.Office.Interop.Excel.PictureFormat) return Create(obj as Microsoft.Office.Interop.Excel.PictureFormat);
			return obj as PictureFormat;
		}


        /// <summary>Constructor.</summary>
		PictureFormat(Microsoft.Office.Interop.Excel.PictureFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			// The COM object is stored before the wrapper is added to s_Instances, so a cached
			// wrapper never has an unset m_obj.
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PictureFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~PictureFormat()
		{
			// Removes the entry the constructor added, when this wrapper is finalized.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat>();


        // =========================================================================================
        // [COS_MS_CODEGEN_APP_AMBIENT]
		public object Application { get {
			// Unlike the other wrappers, Application here is the raw COM object typed as object,
			// not an Application wrapper.
			return m_obj.Application;
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public float Brightness { 
            get {
                // Float values pass through unchanged in both directions. The wrapper applies no
                // range check, so any limits are whatever the COM object enforces.
                return m_obj.Brightness;
		    }
            set {
                m_obj.Brightness = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE] [COS_MS_CODEGEN_ENUM_WRITE]
		public Prirevia.Office.Framework.Core.MsoPictureColorType ColorType { 
            get {
                // The interop Office core enum is cast by number to the framework core enum, and
                // the setter casts back the other way.
                return (Prirevia.Office.Framework.Core.MsoPictureColorType)m_obj.ColorType;
		    }
            set {
                m_obj.ColorType = (Microsoft.Office.Core.MsoPictureColorType)value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public float Contrast { 
            get {
                return m_obj.Contrast;
		    }
            set {
                m_obj.Contrast = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READ]
		public int Creator { get {
			// Creator is returned as the raw int, not cast to an XlCreator enum as in the other
			// wrappers.
			return m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public float CropBottom { 
            get {
                // The four crop values are forwarded as given, with no clamping or validation in
                // the wrapper.
                return m_obj.CropBottom;
		    }
            set {
                m_obj.CropBottom = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public float CropLeft { 
            get {
                return m_obj.CropLeft;
		    }
            set {
                m_obj.CropLeft = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public float CropRight { 
            get {
                return m_obj.CropRight;
		    }
            set {
                m_obj.CropRight = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public float CropTop { 
            get {
                return m_obj.CropTop;
		    }
            set {
                m_obj.CropTop = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION]
		public void IncrementBrightness(float Increment)
		{
			// The increment goes to COM as given; the wrapper neither reads nor stores the
			// resulting brightness.
			m_obj.IncrementBrightness(Increment);
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public void IncrementContrast(float Increment)
		{
			m_obj.IncrementContrast(Increment);
		}

        // [COS_MS_CODEGEN_READWRITE]
		public int TransparencyColor { 
            get {
                // TransparencyColor is an int forwarded without conversion.
                return m_obj.TransparencyColor;
		    }
            set {
                m_obj.TransparencyColor = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE] [COS_MS_CODEGEN_ENUM_WRITE]
		public Prirevia.Office.Framework.Core.MsoTriState TransparentBackground { 
            get {
                // MsoTriState is converted by numeric cast in both directions, so a value with no
                // named member still passes through.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.TransparentBackground;
		    }
            set {
                m_obj.TransparentBackground = (Microsoft.Office.Core.MsoTriState)value;
		    }
        }
    }
}
