/*
 * Exposes a Word interop table style through the framework TableStyle interface, and each layout
 * property is read and written directly on the held COM object. Nested objects (borders, shading,
 * conditional styles, application) are returned through those types' own Create methods, but
 * Parent is returned raw. Create consults a static registry keyed by the COM object before
 * building a wrapper. The constructor registers each new wrapper, and the finalizer unregisters
 * it.
 */
namespace Prirevia.Office.Word
{
	public class TableStyle : Prirevia.Office.Framework.Word.TableStyle, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TableStyle m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<TableStyle> m_WeakWrapper;

		#region static members
		/// <summary>
		/// Null gives null; otherwise the registered wrapper for the key is returned, or a new one
		/// is created.
		/// </summary>
		public static TableStyle Create( Microsoft.Office.Interop.Word.TableStyle obj )
		{
			TableStyle result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TableStyle( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// An existing TableStyle wrapper passes through as is; other non-interop objects give
		/// null.
		/// </summary>
		public static TableStyle Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TableStyle ) )
				return obj as TableStyle;
			return Create( obj as Microsoft.Office.Interop.Word.TableStyle );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<TableStyle> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TableStyle>();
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
		private TableStyle( Microsoft.Office.Interop.Word.TableStyle  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TableStyle>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		/// <summary>
		/// Removes the entry the constructor added.
		/// </summary>
		~TableStyle()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TableStyle
		
		/// <summary>
		/// Cast by number both ways, so framework and interop row-alignment values must match
		/// member for member.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdRowAlignment Alignment
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdRowAlignment)m_obj.Alignment;
			}
			set
			{
				(m_obj.Alignment) = (Microsoft.Office.Interop.Word.WdRowAlignment) value;
			}
		}

		/// <summary>
		/// AllowBreakAcrossPage is an int while AllowPageBreaks is a bool; both pass through
		/// without conversion.
		/// </summary>
		public int AllowBreakAcrossPage
		{
			get
			{
				return m_obj.AllowBreakAcrossPage;
			}
			set
			{
				(m_obj.AllowBreakAcrossPage) = value;
			}
		}

		public bool AllowPageBreaks
		{
			get
			{
				return m_obj.AllowPageBreaks;
			}
			set
			{
				(m_obj.AllowPageBreaks) = value;
			}
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public Prirevia.Office.Framework.Word.Borders Borders
		{
			get
			{
				return Prirevia.Office.Word.Borders.Create( m_obj.Borders );
			}
			// The value is unwrapped through UnderlyingCOMObject and cast to interop Borders. A
			// null value throws NullReferenceException, and a wrapper around another COM type
			// throws InvalidCastException.
			set
			{
				(m_obj.Borders) = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject;
			}
		}

		/// <summary>
		/// Padding, indent and spacing values are cast to float on read and assigned directly on
		/// write.
		/// </summary>
		public float BottomPadding
		{
			get
			{
				return (float)m_obj.BottomPadding;
			}
			set
			{
				(m_obj.BottomPadding) = value;
			}
		}

		public int ColumnStripe
		{
			get
			{
				return m_obj.ColumnStripe;
			}
			set
			{
				(m_obj.ColumnStripe) = value;
			}
		}

		/// <summary>
		/// The condition code is cast by number to the interop enumeration, and the conditional
		/// style that comes back is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Word.ConditionalStyle Condition( Prirevia.Office.Framework.Word.WdConditionCode ConditionCode )
		{
			return Prirevia.Office.Word.ConditionalStyle.Create( m_obj.Condition( (Microsoft.Office.Interop.Word.WdConditionCode) ConditionCode ) );
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public float LeftIndent
		{
			get
			{
				return (float)m_obj.LeftIndent;
			}
			set
			{
				(m_obj.LeftIndent) = value;
			}
		}

		public float LeftPadding
		{
			get
			{
				return (float)m_obj.LeftPadding;
			}
			set
			{
				(m_obj.LeftPadding) = value;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public float RightPadding
		{
			get
			{
				return (float)m_obj.RightPadding;
			}
			set
			{
				(m_obj.RightPadding) = value;
			}
		}

		public int RowStripe
		{
			get
			{
				return m_obj.RowStripe;
			}
			set
			{
				(m_obj.RowStripe) = value;
			}
		}

		/// <summary>
		/// Read-only, unlike Borders, which also has a setter.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shading Shading
		{
			get
			{
				return Prirevia.Office.Word.Shading.Create( m_obj.Shading );
			}
		}

		public float Spacing
		{
			get
			{
				return (float)m_obj.Spacing;
			}
			set
			{
				(m_obj.Spacing) = value;
			}
		}

		/// <summary>
		/// Same numeric enum cast in both directions as Alignment.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdTableDirection TableDirection
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdTableDirection)m_obj.TableDirection;
			}
			set
			{
				(m_obj.TableDirection) = (Microsoft.Office.Interop.Word.WdTableDirection) value;
			}
		}

		public float TopPadding
		{
			get
			{
				return (float)m_obj.TopPadding;
			}
			set
			{
				(m_obj.TopPadding) = value;
			}
		}
		#endregion
	}
}
