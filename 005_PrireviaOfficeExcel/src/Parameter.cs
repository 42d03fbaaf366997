#pragma warning disable 1591
using System;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>Represents a single Microsoft Query parameter.</summary>
    public class Parameter : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Parameter
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Parameter m_obj;
		/// <summary>
		/// Handle for removing this wrapper from the cache on finalization.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Parameter> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Parameter Create(Microsoft.Office.Interop.Excel.Parameter obj)
		{
			// A null parameter gives a null wrapper.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Reusing the cached wrapper gives one wrapper per underlying parameter.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Parameter(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Parameter Create(object obj)
		{
			// Raw parameters are wrapped; existing wrappers pass through; other types give null.
			if (obj is Microsoft.Office.Interop.Excel.Parameter) return Create(obj as Microsoft.Office.Interop.Excel.Parameter);
			return obj as Parameter;
		}


        /// <summary>Constructor.</summary>
		Parameter(Microsoft.Office.Interop.Excel.Parameter obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Parameter>(key, this);
			// Registered in the constructor so that later Create calls return this instance.
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Parameter()
		{
			// Removal happens only once the wrapper has been garbage collected.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Parameter> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Parameter>();


        // =========================================================================================
        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_READWRITE] [COS_MS_CODEGEN_ENUM_WRITE]
		public Prirevia.Office.Framework.Excel.XlParameterDataType DataType { 
            get {
			    return (Prirevia.Office.Framework.Excel.XlParameterDataType)m_obj.DataType;
		    }
            set {
			    // The wrapper's enum is assigned straight to the interop property.
			    m_obj.DataType = (Microsoft.Office.Interop.Excel.XlParameterDataType)value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public string Name { 
            get {
			    return m_obj.Name;
		    }
            set {
			    m_obj.Name = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READ]
		public string PromptString { get {
			return m_obj.PromptString;
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public bool RefreshOnChange { 
            get {
			    return m_obj.RefreshOnChange;
		    }
            set {
			    m_obj.RefreshOnChange = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION]
		public void SetParam(Prirevia.Office.Framework.Excel.XlParameterType Type, object Value)
		{
			// Type and Value go through unchanged; whether the value fits the type is for Excel to
			// judge.
			m_obj.SetParam((Microsoft.Office.Interop.Excel.XlParameterType)Type, Value);
		}

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Range SourceRange { get {
			// Wrapped through Range.Create, so a null source range gives null.
			return Range.Create(m_obj.SourceRange);
		}}

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_ENUM_READ]
		public Prirevia.Office.Framework.Excel.XlParameterType Type { get {
			return (Prirevia.Office.Framework.Excel.XlParameterType)m_obj.Type;
		}}

        // [COS_MS_CODEGEN_READ]
		public object Value { get {
			// Read-only here; a new value is set through SetParam.
			return m_obj.Value;
		}}
    }
}
