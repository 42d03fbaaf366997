/*
 * Wraps a single interop Word CaptionLabel and forwards its name, numbering and placement settings
 * to the COM object in m_obj. The WdCaption enums and WdSeparatorType are cast by number between
 * framework and interop types. BuiltIn, ID and Name are read-only here. Create looks up
 * s_Instances by a WeakKey of the COM object and constructs and registers a new wrapper only when
 * Find returns null. The finalizer removes that registration.
 */
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class CaptionLabel : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.CaptionLabel
	{
		private Microsoft.Office.Interop.Word.CaptionLabel m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<CaptionLabel> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<CaptionLabel> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<CaptionLabel>();
		/// <summary>
		/// Null input returns null without touching the registry.
		/// </summary>
		public static CaptionLabel Create(Microsoft.Office.Interop.Word.CaptionLabel obj)
		{
			CaptionLabel retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new CaptionLabel(obj, search);
			}
			return retVal;
		}
		public static CaptionLabel Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.CaptionLabel))
				return obj as CaptionLabel;
			else
				return CaptionLabel.Create(obj as Microsoft.Office.Interop.Word.CaptionLabel);
		
		}	
		private CaptionLabel(Microsoft.Office.Interop.Word.CaptionLabel obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CaptionLabel>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~CaptionLabel()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region CaptionLabel Members
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		public bool BuiltIn
		{
			get{return m_obj.BuiltIn;}
		}
		
	
		/// <summary>
		/// The value is passed to COM as given; this class applies no range check.
		/// </summary>
		public int ChapterStyleLevel
		{
			get
			{
				return m_obj.ChapterStyleLevel;
			}
			set
			{
				m_obj.ChapterStyleLevel = value;
			}
		}
		
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// Only forwards the delete. This wrapper neither clears m_obj nor leaves s_Instances here;
		/// its entry goes only when the finalizer runs.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}
	
		/// <summary>
		/// ID is cast by number from the interop WdCaptionLabelID, so the two enums must share
		/// values.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdCaptionLabelID ID
		{
			get{return (Prirevia.Office.Framework.Word.WdCaptionLabelID)m_obj.ID;}
		}
		
	
		public bool IncludeChapterNumber
		{
			get
			{
				return m_obj.IncludeChapterNumber;
			}
			set
			{
				m_obj.IncludeChapterNumber = value;
			}
		}
	
		public string Name
		{
			get{return m_obj.Name;}
		}
		
	
		/// <summary>
		/// Cast by number both ways, so framework WdCaptionNumberStyle members must match the
		/// interop values.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdCaptionNumberStyle NumberStyle
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdCaptionNumberStyle)m_obj.NumberStyle;
			}
			set
			{
				m_obj.NumberStyle = (Microsoft.Office.Interop.Word.WdCaptionNumberStyle)value;
			}
		}
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		/// <summary>
		/// Position and Separator below use the same numeric-cast conversion between framework and
		/// interop enums.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdCaptionPosition Position
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdCaptionPosition)m_obj.Position;
			}
			set
			{
				m_obj.Position = (Microsoft.Office.Interop.Word.WdCaptionPosition)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdSeparatorType Separator
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdSeparatorType)m_obj.Separator;
			}
			set
			{
				m_obj.Separator = (Microsoft.Office.Interop.Word.WdSeparatorType)value;
			}
		}
		
		#endregion
	}
}
