/*
 * Wraps the Word interop template collection and yields Template wrappers by index or by
 * enumeration. Create reuses a collection wrapper found in the static registry for the COM
 * object's key. The constructor adds each new wrapper to the registry, and the finalizer removes
 * it.
 */
namespace Prirevia.Office.Word
{
	using global::System.Collections.Generic;

	public class Templates : Prirevia.Office.Framework.Word.Templates, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.Templates m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Templates> m_WeakWrapper;
		/// <summary>
		/// Set afresh by every GetEnumerator call.
		/// </summary>
		private List<Template> m_Enumerable;

		#region static members
		public static Templates Create( Microsoft.Office.Interop.Word.Templates obj )
		{
			Templates result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new Templates( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// Returns an existing Templates wrapper unchanged and null for other non-interop values.
		/// </summary>
		public static Templates Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.Templates ) )
				return obj as Templates;
			return Create( obj as Microsoft.Office.Interop.Word.Templates );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<Templates> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Templates>();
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
		private Templates( Microsoft.Office.Interop.Word.Templates  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Templates>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~Templates()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.Templates
		
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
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
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Index is passed by reference to the interop Item, and the result is wrapped through
		/// Template.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Template get_Item(ref object Index)
		{
			return Template.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Each interop template is wrapped into a new list before the enumerator is returned. With
		/// two templates loaded, the list holds two wrappers, reused wherever the registry already
		/// had them.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Template>();
			foreach( Microsoft.Office.Interop.Word.Template item in m_obj )
				m_Enumerable.Add( Prirevia.Office.Word.Template.Create( item ) );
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
