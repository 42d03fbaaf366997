namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps the collection of open documents. Opened documents come back as the same
	/// per-document wrappers that Document.Create returns.
	/// </summary>
	public class Documents : Prirevia.Office.Framework.Word.Documents, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.Documents m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Documents> m_WeakWrapper;

		#region static members
		/// <summary>
		/// A null COM object gives null. Otherwise the wrapper that s_Instances finds for this
		/// object's key is returned, and a new wrapper is made only when none is found; the
		/// constructor registers that new wrapper.
		/// </summary>
		public static Documents Create( Microsoft.Office.Interop.Word.Documents obj )
		{
			Documents result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new Documents( obj, key );
				}
			}

			return result;
		}

		/// <summary>
		/// A null argument, or anything other than the interop collection, goes through the
		/// as-cast. A wrapper passed in therefore comes back as itself, and any other type gives
		/// null.
		/// </summary>
		public static Documents Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.Documents ) )
				return obj as Documents;
			return Create( obj as Microsoft.Office.Interop.Word.Documents );
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<Documents> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<Documents>();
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
		/// <summary>
		/// Each new wrapper adds itself to s_Instances under its key, so a later Create for the
		/// same key can find it.
		/// </summary>
		private Documents( Microsoft.Office.Interop.Word.Documents obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Documents>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Removes this wrapper's entry once the garbage collector finalizes it.
		/// </summary>
		~Documents()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		#endregion

		#region Implementation of Prirevia.Office.Framework.Word.Documents

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		public Prirevia.Office.Framework.Word.Document Open( ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
			ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
			ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
			ref object Format, ref object Encoding, ref object Visible, ref object OpenConflictDocument,
			ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog )
		{
			// All arguments go to Word by ref, so values Word writes back reach the caller. The
			// document Word returns comes back through Document.Create.
			return Document.Create( m_obj.Open( ref FileName, ref ConfirmConversions, ref ReadOnly,
				ref AddToRecentFiles, ref PasswordDocument, ref PasswordTemplate,
				ref Revert, ref WritePasswordDocument, ref WritePasswordTemplate,
				ref Format, ref Encoding, ref Visible, ref OpenConflictDocument,
				ref OpenAndRepair, ref DocumentDirection, ref NoEncodingDialog ) );
		}

		#endregion
	}
}
