/*
 * Wraps the interop Word Browser and forwards Next, Previous and the Target setting to the COM
 * object held in m_obj. Target converts between the framework and interop WdBrowseTarget enums by
 * numeric cast, so both enums must use the same values. Create reuses a wrapper found in
 * s_Instances for the same COM object and otherwise constructs and registers a new one.
 */
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Browser : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Browser
	{
		private Microsoft.Office.Interop.Word.Browser m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Browser> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Browser> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Browser>();
		public static Browser Create(Microsoft.Office.Interop.Word.Browser obj)
		{
			Browser retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new Browser(obj, search);
			}
			return retVal;
		}
		public static Browser Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Browser))
				return obj as Browser;
			else
				return Browser.Create(obj as Microsoft.Office.Interop.Word.Browser);
		
		}	
		private Browser(Microsoft.Office.Interop.Word.Browser obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Browser>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~Browser()
		{
			s_Instances.Remove(m_WeakWrapper);
		}		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region Browser Members
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// Forwarded directly; the wrapper keeps no position state of its own, so Next and Previous
		/// act on whatever Target the COM object currently holds.
		/// </summary>
		public void Next()
		{
			m_obj.Next();
		}
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		public void Previous()
		{
			m_obj.Previous();
		}
	
		/// <summary>
		/// Setting Target here changes the COM object, so it affects every wrapper or caller
		/// sharing that Browser.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdBrowseTarget Target
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdBrowseTarget)m_obj.Target;
			}
			set
			{
				m_obj.Target = (Microsoft.Office.Interop.Word.WdBrowseTarget)value;
			}
		}
		
		#endregion
	}
}
