#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>A collection of one Phonetic character that sits in a cell (latin1, cyrillic, and Latin/Fareast languages). Each Phonetic object consists of characters and other pertinent information. There is one Phonetic object per cell. A Phonetic object is not a Range, it is an object that represents the information and characters of the Phonetic. To apply methods and properties of the Range object to the information, apply the Range object to a Worksheet.Cells(Phonetic.Start, Phonetic.Length) expression.</summary>
    public class Phonetics : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Phonetics
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Phonetics m_obj;
		/// <summary>
		/// Handle used to remove this wrapper from the shared cache when it is finalized.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Phonetics> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Phonetics Create(Microsoft.Office.Interop.Excel.Phonetics obj)
		{
			// A missing phonetic collection gives null rather than an empty wrapper.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// One wrapper per underlying object: a cached instance wins over building a new one.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Phonetics(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Phonetics Create(object obj)
		{
			// Only interop objects are wrapped; an existing wrapper passes through and other types
			// give null.
			if (obj is Microsoft.Office.Interop.Excel.Phonetics) return Create(obj as Microsoft.Office.Interop.Excel.Phonetics);
			return obj as Phonetics;
		}


        /// <summary>Constructor.</summary>
		Phonetics(Microsoft.Office.Interop.Excel.Phonetics obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Phonetics>(key, this);
			// Registering here means a second Create for the same object finds this instance.
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Phonetics()
		{
			// Removal is tied to collection of the wrapper, not to release of the COM object.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Phonetics> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Phonetics>();


        // =========================================================================================
        // [COS_MS_CODEGEN_FUNCTION]
		public void Add(int Start, int Length, string Text)
		{
			// Start, Length and Text go to Excel unchanged; any range checking is Excel's.
			m_obj.Add(Start, Length, Text);
		}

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
        
        // [COS_MS_CODEGEN_READ]
		public int Count { get {
			return m_obj.Count;
		}}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_FUNCTION]
		public void Delete()
		{
			m_obj.Delete();
		}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Font Font { get {
			return Prirevia.Office.Excel.Font.Create(m_obj.Font);
		}}

		/// <summary>
		/// Overwritten by each GetEnumerator call and holds the wrappers built for the latest
		/// enumeration.
		/// </summary>
		List<Phonetic> m_Enumerable;

        // [COS_MS_CODEGEN_ENUMERATING]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// A fresh snapshot is taken each time, so enumeration reflects the collection at the
			// moment it is called.
			m_Enumerable = new List<Phonetic>();
			// Each item is typed as Phonetic; an element of another type would throw an invalid
			// cast.
			foreach (Microsoft.Office.Interop.Excel.Phonetic item in m_obj)
				m_Enumerable.Add(Phonetic.Create(item));
			return m_Enumerable.GetEnumerator();
		}

        // [COS_MS_CODEGEN_READ]
		public int Length { get {
			return m_obj.Length;
		}}

        // [COS_MS_CODEGEN_READ]
		public int Start { get {
			return m_obj.Start;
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
        

        // [COS_MS_CODEGEN_READ]
		public object this[int Index] { get {
			// Unlike the other members, the indexer hands back the raw item without wrapping it.
			return m_obj[Index];
		}}
    }
}
