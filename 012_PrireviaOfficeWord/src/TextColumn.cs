/*
 * Wraps a Word interop text column, exposing its width and following space as read-write floats
 * plus the usual Application, Creator and Parent. Create returns the registered wrapper for the
 * COM object's key, or else constructs one. The constructor adds the new wrapper to the static
 * registry, and the finalizer removes it.
 */
namespace Prirevia.Office.Word
{
	public class TextColumn : Prirevia.Office.Framework.Word.TextColumn, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TextColumn m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<TextColumn> m_WeakWrapper;

		#region static members
		/// <summary>
		/// Null gives null; otherwise the registered wrapper is returned, or a new one is made and
		/// registered.
		/// </summary>
		public static TextColumn Create( Microsoft.Office.Interop.Word.TextColumn obj )
		{
			TextColumn result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TextColumn( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// An existing TextColumn wrapper is returned unchanged; any other non-interop value yields
		/// null.
		/// </summary>
		public static TextColumn Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TextColumn ) )
				return obj as TextColumn;
			return Create( obj as Microsoft.Office.Interop.Word.TextColumn );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<TextColumn> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TextColumn>();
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
		private TextColumn( Microsoft.Office.Interop.Word.TextColumn  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TextColumn>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~TextColumn()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TextColumn
		
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Cast to float on read and assigned directly on write, as is Width below.
		/// </summary>
		public float SpaceAfter
		{
			get
			{
				return (float)m_obj.SpaceAfter;
			}
			set
			{
				(m_obj.SpaceAfter) = value;
			}
		}

		public float Width
		{
			get
			{
				return (float)m_obj.Width;
			}
			set
			{
				(m_obj.Width) = value;
			}
		}
		#endregion
	}
}
