/*
 * Wraps a Word interop Borders collection behind the framework Borders interface and forwards each
 * member to the COM object held in m_obj. Wrappers are made only through the static Create
 * methods. Create first asks the shared s_Instances registry, keyed by a WeakKey of the COM
 * object, for an existing wrapper. The private constructor registers each new wrapper and the
 * finalizer removes it. Enum-typed members convert between framework and interop enums by numeric
 * cast. Members that return Word objects wrap them through the matching Create method, while
 * Parent returns the raw COM object.
 */
using System;

using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	
	public class Borders : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Borders
	{
		/// <summary>
		/// COM object that every member forwards to; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		private Microsoft.Office.Interop.Word.Borders m_obj;
		/// <summary>
		/// This wrapper's own registry entry, kept so the finalizer removes exactly the entry the
		/// constructor added.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Borders> m_WeakWrapper;
		/// <summary>
		/// Registry shared by all Borders wrappers, through which Create looks for a wrapper that
		/// already exists for a COM object.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Borders> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Borders>();
		/// <summary>
		/// Returns null for a null obj. Otherwise it builds a WeakKey from obj and returns whatever
		/// Find yields for that key, constructing and registering a new wrapper only when Find
		/// returns null.
		/// </summary>
		public static Borders Create(Microsoft.Office.Interop.Word.Borders obj)
		{
			Borders retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new Borders(obj, search);
			}
			return retVal;
		}
		/// <summary>
		/// An interop Borders goes through the typed Create. Any other value is returned only if it
		/// is already a Borders wrapper, so null or an object of another type yields null.
		/// </summary>
		public static Borders Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Borders))
				return obj as Borders;
			else
				return Borders.Create(obj as Microsoft.Office.Interop.Word.Borders);
		
		}	
		/// <summary>
		/// Private, so wrappers come only from Create; the key used for the lookup becomes this
		/// wrapper's registry key.
		/// </summary>
		private Borders(Microsoft.Office.Interop.Word.Borders obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Borders>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		/// <summary>
		/// Removes the entry added in the constructor once the wrapper is collected, so the
		/// registry does not hold entries for wrappers that no longer exist.
		/// </summary>
		~Borders()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <summary>
		/// Gives callers direct access to the wrapped interop object when they need COM members
		/// this class does not expose.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region Borders Members
		public bool AlwaysInFront
		{
			get
			{
				return m_obj.AlwaysInFront;
			}
			set
			{
				m_obj.AlwaysInFront = value;
			}
		}
	
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				// Wrapped on every read through Application.Create; nothing is cached in this
				// class.
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		public void ApplyPageBordersToAllSections()
		{
			m_obj.ApplyPageBordersToAllSections();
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
		
	
		public Prirevia.Office.Framework.Word.WdBorderDistanceFrom DistanceFrom
		{
			get
			{
				// The cast keeps the numeric value, so the framework WdBorderDistanceFrom members
				// must carry the same numbers as the interop ones; the setter relies on the same
				// match.
				return (Prirevia.Office.Framework.Word.WdBorderDistanceFrom)m_obj.DistanceFrom;
			}
			set
			{
				m_obj.DistanceFrom = (Microsoft.Office.Interop.Word.WdBorderDistanceFrom)value;
			}
		}
		
	
		public int DistanceFromBottom
		{
			get
			{
				return m_obj.DistanceFromBottom;
			}
			set
			{
				m_obj.DistanceFromBottom = value;
			}
		}
	
		public int DistanceFromLeft
		{
			get
			{
				return m_obj.DistanceFromLeft;
			}
			set
			{
				m_obj.DistanceFromLeft = value;
			}
		}
	
		public int DistanceFromRight
		{
			get
			{
				return m_obj.DistanceFromRight;
			}
			set
			{
				m_obj.DistanceFromRight = value;
			}
		}
	
		public int DistanceFromTop
		{
			get
			{
				return m_obj.DistanceFromTop;
			}
			set
			{
				m_obj.DistanceFromTop = value;
			}
		}
		
	
		public int Enable
		{
			get
			{
				return m_obj.Enable;
			}
			set
			{
				m_obj.Enable = value;
			}
		}
	
		public bool EnableFirstPageInSection
		{
			get
			{
				return m_obj.EnableFirstPageInSection;
			}
			set
			{
				m_obj.EnableFirstPageInSection = value;
			}
		}
	
		public bool EnableOtherPagesInSection
		{
			get
			{
				return m_obj.EnableOtherPagesInSection;
			}
			set
			{
				m_obj.EnableOtherPagesInSection = value;
			}
		}
		
	
		/// <summary>
		/// Builds a snapshot by wrapping each interop Border in m_obj through Border.Create into a
		/// new list, then returns that list's enumerator. An enumeration already under way does not
		/// see later changes to the Word collection, and each call replaces m_Enumerable.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			
			m_Enumerable = new  global::System.Collections.Generic.List<Border>();
			foreach (Microsoft.Office.Interop.Word.Border obj in  m_obj ) 
			{
				m_Enumerable.Add(Border.Create(obj));
			}
			return m_Enumerable.GetEnumerator();	
		}
		
		/// <summary>
		/// List built by the most recent GetEnumerator call; it stays null until the first call.
		/// </summary>
		private  global::System.Collections.Generic.List<Border> m_Enumerable;
	
		public bool HasHorizontal
		{
			get
			{
				return m_obj.HasHorizontal;
			}
		}
	
		public bool HasVertical
		{
			get
			{
				return m_obj.HasVertical;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdColor InsideColor
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdColor)m_obj.InsideColor;
			}
			set
			{
				m_obj.InsideColor = (Microsoft.Office.Interop.Word.WdColor)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdColorIndex InsideColorIndex
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdColorIndex)m_obj.InsideColorIndex;
			}
			set
			{
				m_obj.InsideColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdLineStyle InsideLineStyle
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLineStyle)m_obj.InsideLineStyle;
			}
			set
			{
				m_obj.InsideLineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdLineWidth InsideLineWidth
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLineWidth)m_obj.InsideLineWidth;
			}
			set
			{
				m_obj.InsideLineWidth = (Microsoft.Office.Interop.Word.WdLineWidth)value;
			}
		}
	
		public bool JoinBorders
		{
			get
			{
				return m_obj.JoinBorders;
			}
			set
			{
				m_obj.JoinBorders = value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdColor OutsideColor
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdColor)m_obj.OutsideColor;
			}
			set
			{
				m_obj.OutsideColor = (Microsoft.Office.Interop.Word.WdColor)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdColorIndex OutsideColorIndex
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdColorIndex)m_obj.OutsideColorIndex;
			}
			set
			{
				m_obj.OutsideColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdLineStyle OutsideLineStyle
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLineStyle)m_obj.OutsideLineStyle;
			}
			set
			{
				m_obj.OutsideLineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.WdLineWidth OutsideLineWidth
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLineWidth)m_obj.OutsideLineWidth;
			}
			set
			{
				m_obj.OutsideLineWidth = (Microsoft.Office.Interop.Word.WdLineWidth)value;
			}
		}
		
	
		public object Parent
		{
			// Unlike Application, the parent is returned as the raw COM object and is not wrapped.
			get{return m_obj.Parent;}
		}
		
	
		public bool Shadow
		{
			get
			{
				return m_obj.Shadow;
			}
			set
			{
				m_obj.Shadow = value;
			}
		}
	
		public bool SurroundFooter
		{
			get
			{
				return m_obj.SurroundFooter;
			}
			set
			{
				m_obj.SurroundFooter = value;
			}
		}
	
		public bool SurroundHeader
		{
			get
			{
				return m_obj.SurroundHeader;
			}
			set
			{
				m_obj.SurroundHeader = value;
			}
		}
		
	
		/// <summary>
		/// The border type is cast by number to the interop WdBorderType, and the Border returned
		/// is wrapped through Border.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Border this[Prirevia.Office.Framework.Word.WdBorderType Index]
		{
			get
			{
				return Border.Create(m_obj[(Microsoft.Office.Interop.Word.WdBorderType)Index]);
			}
		}
		
		#endregion
	}
}
