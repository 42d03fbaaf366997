/*
 * Wraps an Excel Borders collection COM object for the framework Borders interface, reusing
 * wrappers through the same WeakKey and WrapperDictionary factory as the single-item wrappers.
 * Enumeration and indexing turn each interop Border into a wrapper through Border.Create, so
 * collection access and single-border access share the Border cache. LineStyle is read and written
 * inside a USCultureSwitcher scope.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Borders
		: Prirevia.Office.Framework.IWrapperObject,
		Prirevia.Office.Framework.Excel.Borders
	{
		#region Declarations
		
		private static Prirevia.Office.Wrappers.WrapperDictionary<Borders> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<Borders>();
		private Microsoft.Office.Interop.Excel.Borders m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Borders> m_WeakWrapper;
		
		#endregion
		
		#region Factory
		
		public static Borders Create( Microsoft.Office.Interop.Excel.Borders obj )
		{
			Borders create = null;
			if( null != obj )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				create = s_Instances.Find( key );
				if( null == create )
				{
					create = new Borders( obj, key );
				}
			}
			return create;
		}
	
		/// <summary>
		/// An interop Borders object is wrapped, an existing Borders wrapper comes back as it is,
		/// and anything else gives null.
		/// </summary>
		public static Borders Create( object obj )
		{
			if( obj is Microsoft.Office.Interop.Excel.Borders )
				return Borders.Create( obj as Microsoft.Office.Interop.Excel.Borders );
			return obj as Borders;
		}
		
		private Borders( Microsoft.Office.Interop.Excel.Borders obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Borders>( key,this );
			s_Instances.Add( m_WeakWrapper );
		}
		
		~Borders()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		
		#endregion
		
			#region Prirevia.Office.Framework.IWrapperObject Members
		
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		
		#region Prirevia.Office.Framework.Excel.Borders Members
		
	   public Prirevia.Office.Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); } }
	
	   public object Color { get { return m_obj.Color; } set { m_obj.Color = value; } }
	
	   public object ColorIndex { get { return m_obj.ColorIndex; } set { m_obj.ColorIndex = value; } }
	
	   /// <summary>
	   /// Read from Excel on every access, because no count is cached.
	   /// </summary>
	   public int Count { get { return m_obj.Count; } }
	
	   public Prirevia.Office.Framework.Excel.XlCreator Creator { get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
	
	   /// <summary>
	   /// An iterator: the COM collection is walked only as the caller advances the enumerator, and
	   /// each element is wrapped at the moment it is yielded.
	   /// </summary>
	   public System.Collections.IEnumerator GetEnumerator() { foreach( Microsoft.Office.Interop.Excel.Border item in m_obj) { yield return Prirevia.Office.Excel.Border.Create( item ); } }
	
	   public object LineStyle { get { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { return m_obj.LineStyle; } } set { using(new Prirevia.Office.Framework.Office.USCultureSwitcher()) { m_obj.LineStyle = value; } } }
	
	   public object Value { get { return m_obj.Value; } set { m_obj.Value = value; } }
	
	   public object Weight { get { return m_obj.Weight; } set { m_obj.Weight = value; } }
	
	   /// <summary>
	   /// The framework XlBordersIndex is cast by number to the interop enum before indexing. The
	   /// returned border goes through Border.Create, so it can be the same wrapper that
	   /// enumeration yields.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.Border this[Prirevia.Office.Framework.Excel.XlBordersIndex Index] { get { return Prirevia.Office.Excel.Border.Create( m_obj[(Microsoft.Office.Interop.Excel.XlBordersIndex)Index] ); } }
	
		
		#endregion
	}
}
