/*
 * Wraps an Excel Border COM object for the framework Border interface. Wrapper creation is cached
 * through a WrapperDictionary keyed by WeakKey, and the finalizer removes the entry. Several
 * colour, line-style and weight accessors make their COM call inside a USCultureSwitcher using
 * block.
 */
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Border
		: Prirevia.Office.Framework.IWrapperObject,
		Prirevia.Office.Framework.Excel.Border
	{
		#region Declarations
		
		private static Prirevia.Office.Wrappers.WrapperDictionary<Border> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<Border>();
		private Microsoft.Office.Interop.Excel.Border m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Border> m_WeakWrapper;
		
		#endregion
		
		#region Factory
		
		/// <summary>
		/// Null in gives null out. Otherwise an existing wrapper for the key is reused before a new
		/// one is built.
		/// </summary>
		public static Border Create( Microsoft.Office.Interop.Excel.Border obj )
		{
			Border create = null;
			if( null != obj )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				create = s_Instances.Find( key );
				if( null == create )
				{
					create = new Border( obj, key );
				}
			}
			return create;
		}
	
		public static Border Create( object obj )
		{
			if( obj is Microsoft.Office.Interop.Excel.Border )
				return Border.Create( obj as Microsoft.Office.Interop.Excel.Border );
			return obj as Border;
		}
		
		private Border( Microsoft.Office.Interop.Excel.Border obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Border>( key,this );
			s_Instances.Add( m_WeakWrapper );
		}
		
		/// <summary>
		/// Removes this wrapper's dictionary entry when the garbage collector finalizes it.
		/// </summary>
		~Border()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		
		#endregion
		
			#region Prirevia.Office.Framework.IWrapperObject Members
		
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		
		#region Prirevia.Office.Framework.Excel.Border Members
		
	   public Prirevia.Office.Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); } }
	
	   /// <summary>
	   /// The setter assigns Color inside a USCultureSwitcher scope. The value itself is passed as
	   /// an object, with no conversion.
	   /// </summary>
	   public object Color { get { return m_obj.Color; } set { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { m_obj.Color = value; } } }
	
	   /// <summary>
	   /// The using block disposes the switcher when the block exits, so its Dispose runs even if
	   /// the COM call throws.
	   /// </summary>
	   public object ColorIndex { get { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { return m_obj.ColorIndex; } } set { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { m_obj.ColorIndex = value; } } }
	
	   public Prirevia.Office.Framework.Excel.XlCreator Creator { get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
	
	   public object LineStyle { get { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { return m_obj.LineStyle; } } set { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { m_obj.LineStyle = value; } } }
	
	   /// <summary>
	   /// Weight follows the same pattern as LineStyle, with the scope wrapped around both the read
	   /// and the write.
	   /// </summary>
	   public object Weight { get { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { return m_obj.Weight; } } set { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { m_obj.Weight = value; } } }
	
		
		#endregion
	}
}
