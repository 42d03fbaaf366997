#pragma warning disable 1591
using System;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>A single string of Phonetics (Latin1, Cyrillic, and Latin/Fareast languages only). There is one Phonetic in each cell. A Phonetic object is not a Range, but it does represent the information and characters of the Phonetic. To apply methods and properties of the Range object to the information, apply the Range object to a Worksheet.Cells(Phonetic.Start, Phonetic.Length) expression.</summary>
    public class Phonetic : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Phonetic
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Phonetic m_obj;
		/// <summary>
		/// Handle for removing this wrapper from the cache on finalization.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Phonetic> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Phonetic Create(Microsoft.Office.Interop.Excel.Phonetic obj)
		{
			// A null phonetic gives a null wrapper.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Cache lookup keeps one wrapper per underlying phonetic object.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Phonetic(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Phonetic Create(object obj)
		{
			// Raw phonetics are wrapped; wrappers pass through; other types give null.
			if (obj is Microsoft.Office.Interop.Excel.Phonetic) return Create(obj as Microsoft.Office.Interop.Excel.Phonetic);
			return obj as Phonetic;
		}


        /// <summary>Constructor.</summary>
		Phonetic(Microsoft.Office.Interop.Excel.Phonetic obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Phonetic>(key, this);
			// Registration makes later Create calls for the same object return this instance.
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Phonetic()
		{
			// Runs on the finalizer thread after the wrapper becomes unreachable.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Phonetic> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Phonetic>();


        // =========================================================================================
        // [COS_MS_CODEGEN_READWRITE]
		public int Alignment { 
            get {
			    return m_obj.Alignment;
		    }
            set {
			    m_obj.Alignment = value;
		    }
        }
        

        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public int CharacterType { 
            get {
			    return m_obj.CharacterType;
		    }
            set {
			    m_obj.CharacterType = value;
		    }
        }
        

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Font Font { get {
			// The font comes back wrapped, so repeated reads give the same wrapper.
			return Prirevia.Office.Excel.Font.Create(m_obj.Font);
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public string Text { 
            get {
			    return m_obj.Text;
		    }
            set {
			    m_obj.Text = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public bool Visible { 
            get {
			    return m_obj.Visible;
		    }
            set {
			    m_obj.Visible = value;
		    }
        }
        
    }
}
