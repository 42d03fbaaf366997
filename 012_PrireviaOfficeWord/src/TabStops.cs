/*
 * Wraps the Word interop tab stop collection, and each interop TabStop it returns passes through
 * TabStop.Create. Wrappers for the collection itself are cached per COM object in a static
 * registry. Create consults that registry, the private constructor fills it, and the finalizer
 * empties it. Each call to GetEnumerator builds a new list of wrapped items.
 */
namespace Prirevia.Office.Word
{
	using global::System.Collections.Generic;

	public class TabStops : Prirevia.Office.Framework.Word.TabStops, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TabStops m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<TabStops> m_WeakWrapper;
		/// <summary>
		/// Holds the list built by the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private List<TabStop> m_Enumerable;

		#region static members
		/// <summary>
		/// Null input gives null; otherwise Find's result is reused, or a new wrapper is built and
		/// registered.
		/// </summary>
		public static TabStops Create( Microsoft.Office.Interop.Word.TabStops obj )
		{
			TabStops result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TabStops( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// Non-interop arguments come back only if they already are a TabStops wrapper, else null.
		/// </summary>
		public static TabStops Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TabStops ) )
				return obj as TabStops;
			return Create( obj as Microsoft.Office.Interop.Word.TabStops );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<TabStops> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TabStops>();
		#endregion

		#region IWrapperObject Members

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region constructors...
		private TabStops( Microsoft.Office.Interop.Word.TabStops  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TabStops>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~TabStops()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TabStops
		
		/// <summary>
		/// Alignment and Leader are passed by reference straight to the interop Add. The returned
		/// tab stop is wrapped, and null stays null.
		/// </summary>
		public Prirevia.Office.Framework.Word.TabStop Add( float Position, ref object Alignment, ref object Leader )
		{
			return Prirevia.Office.Word.TabStop.Create( m_obj.Add( Position , ref Alignment , ref Leader ) );
		}

		/// <summary>
		/// After and Before forward the position unchanged and wrap whatever the interop call
		/// returns.
		/// </summary>
		public Prirevia.Office.Framework.Word.TabStop After( float Position )
		{
			return Prirevia.Office.Word.TabStop.Create( m_obj.After( Position ) );
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public Prirevia.Office.Framework.Word.TabStop Before( float Position )
		{
			return Prirevia.Office.Word.TabStop.Create( m_obj.Before( Position ) );
		}

		public void ClearAll()
		{
			m_obj.ClearAll(  );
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
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Index goes by reference to the interop Item unchanged, and the result is wrapped through
		/// TabStop.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.TabStop get_Item(ref object Index)
		{
			return TabStop.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Every interop item is copied into a new list of wrappers before returning, so the
		/// enumerator walks a snapshot that misses later changes. With three tab stops, three
		/// Create calls run here, and each reuses a wrapper wherever Find returns one.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<TabStop>();
			foreach( Microsoft.Office.Interop.Word.TabStop item in m_obj )
				m_Enumerable.Add( Prirevia.Office.Word.TabStop.Create( item ) );
			return m_Enumerable.GetEnumerator();
		}


		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}


		#endregion
	}
}
