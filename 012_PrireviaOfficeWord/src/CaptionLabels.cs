/*
 * Wraps the interop Word CaptionLabels collection. Every label it yields through Add, get_Item or
 * enumeration becomes a CaptionLabel wrapper via CaptionLabel.Create. The collection wrapper
 * itself comes from Create, which reuses a wrapper found in s_Instances for the same COM object;
 * the constructor registers a new wrapper and the finalizer removes it.
 */
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class CaptionLabels : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.CaptionLabels
	{
		private Microsoft.Office.Interop.Word.CaptionLabels m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<CaptionLabels> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<CaptionLabels> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<CaptionLabels>();
		/// <summary>
		/// Null input yields null; otherwise the wrapper Find returns is reused, or a new one is
		/// built and registered.
		/// </summary>
		public static CaptionLabels Create(Microsoft.Office.Interop.Word.CaptionLabels obj)
		{
			CaptionLabels retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new CaptionLabels(obj, search);
			}
			return retVal;
		}
		public static CaptionLabels Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.CaptionLabels))
				return obj as CaptionLabels;
			else
				return CaptionLabels.Create(obj as Microsoft.Office.Interop.Word.CaptionLabels);
		
		}	
		private CaptionLabels(Microsoft.Office.Interop.Word.CaptionLabels obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CaptionLabels>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~CaptionLabels()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region CaptionLabels Members
		/// <summary>
		/// Name goes to COM unchanged, and the new label is wrapped through CaptionLabel.Create
		/// before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Word.CaptionLabel Add(string Name)
		{
			return Prirevia.Office.Word.CaptionLabel.Create(m_obj.Add(Name));
		}
	
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		
	
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// Index is passed by reference to the COM Item call, and the label it returns is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Word.CaptionLabel get_Item(ref object Index)
		{
			return CaptionLabel.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Builds a new list of wrapped labels from m_obj on every call and returns its enumerator,
		/// so enumeration walks a snapshot rather than the live collection.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			
			m_Enumerable = new  global::System.Collections.Generic.List<CaptionLabel>();
			foreach (Microsoft.Office.Interop.Word.CaptionLabel obj in  m_obj ) 
			{
				m_Enumerable.Add(CaptionLabel.Create(obj));
			}
			return m_Enumerable.GetEnumerator();	
		}
		
		/// <summary>
		/// Holds the list from the most recent GetEnumerator call; it is null until the first call.
		/// </summary>
		private  global::System.Collections.Generic.List<CaptionLabel> m_Enumerable;
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
		#endregion
	}
}
