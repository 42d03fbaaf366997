namespace Prirevia.Office.Word {
	/// <summary>
	/// Represents a field in a document.
	/// </summary>
	public class Field: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Field {
		/// <summary>
		/// The interop object this wrapper forwards every call to; it is set once in the
		/// constructor and never replaced.
		/// </summary>
		private Microsoft.Office.Interop.Word.Field m_obj;
		/// <summary>
		/// Entry that registers this wrapper in the shared table under a weak key for the interop
		/// object; the finalizer removes the same entry.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Field> m_WeakWrapper;
		/// <summary>
		/// One table per wrapper type, shared by all instances, so that repeated requests for the
		/// same interop object yield the same wrapper.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Field> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Field>();
		/// <summary>
		/// Returns null for a null argument. Otherwise it looks up an existing wrapper for the
		/// object first and builds a new one only on a miss, so callers can compare wrappers by
		/// reference.
		/// </summary>
		public static Field Create(Microsoft.Office.Interop.Word.Field obj){
			Field wrapper = null;
			if (obj != null) {
				// The key is built from the interop object, so a later call with the same object
				// can find this wrapper again.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					// The constructor registers itself in the table, so nothing needs to be added
					// here.
					wrapper = new Field(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// Accepts either a raw interop object or an existing wrapper. A raw object goes through
		/// the lookup; a wrapper is returned unchanged; anything else, including null, gives null.
		/// </summary>
		public static Field Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.Field) {
				return Create(obj as Microsoft.Office.Interop.Word.Field);
			}
			return obj as Field;
		}
		/// <summary>
		/// Private so that every instance is created through Create and is registered exactly once.
		/// </summary>
		private Field(Microsoft.Office.Interop.Word.Field obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Field>(key, this);
			// Registration happens last, after the fields are set, so a lookup never finds a
			// half-built wrapper.
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Removes this wrapper's entry once it is collected, so the table does not keep entries
		/// for dead wrappers.
		/// </summary>
		~Field() {
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject { get { return m_obj; } }
		#region IAccessible wrapper

		/// <summary>
		/// Gets the Application object that represents the Word application.
		/// </summary>
		public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }



		/// <summary>
		/// Returns a Range object for the specified field.
		/// </summary>
		public Prirevia.Office.Framework.Word.Range Code { get { return Range.Create(m_obj.Code); } set { m_obj.Code = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range; } }



		/// <summary>
		/// Copies the specified field to the Clipboard.
		/// </summary>
		public void Copy() {

			// Each member below only forwards to the interop object; results that are objects are
			// wrapped again through the matching Create.
			m_obj.Copy();
		}



		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which this object was created. For Microsoft Word, this value is <literal>wdCreatorCode</literal>, which back-converts to the string "MSWD". To learn more about creator codes, see the <codeInline>Application</codeInline> property. Read-only <see cref="int"/>.
		/// </summary>
		public int Creator { get { return m_obj.Creator; } }



		/// <summary>
		/// Moves the specified field to the Clipboard.
		/// </summary>
		public void Cut() {

			m_obj.Cut();
		}



		/// <summary>
		/// Returns or sets information about the specified field. <see cref="string"/>.
		/// </summary>
		public string Data { get { return m_obj.Data; } set { m_obj.Data = value; } }



		/// <summary>
		/// Deletes the specified field.
		/// </summary>
		public void Delete() {

			m_obj.Delete();
		}



		/// <summary>
		/// Clicks the specified field.
		/// </summary>
		public void DoClick() {

			m_obj.DoClick();
		}



		/// <summary>
		/// Returns the field's index in the <codeInline>Fields</codeInline> collection. Read-only <see cref="int"/>.
		/// </summary>
		public int Index { get { return m_obj.Index; } }



		/// <summary>
		/// Returns an InlineShape object representing the graphic for EQ fields (embedded graphics). Available only if the field is an EQ field.
		/// </summary>
		public Prirevia.Office.Framework.Word.InlineShape InlineShape { get { return Prirevia.Office.Word.InlineShape.Create(m_obj.InlineShape); } }



		/// <summary>
		/// Returns the field's general location relative to the <codeInline>Code</codeInline> and <codeInline>Result</codeInline> properties. Read-only <see cref="Prirevia.Office.Framework.Word.WdFieldKind"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdFieldKind Kind { get { return (Prirevia.Office.Framework.Word.WdFieldKind)m_obj.Kind; } }



		/// <summary>
		/// Returns a LinkFormat object. Applies to OLE and DDE links.
		/// </summary>
		public Prirevia.Office.Framework.Word.LinkFormat LinkFormat { get { return Prirevia.Office.Word.LinkFormat.Create(m_obj.LinkFormat); } }



		/// <summary>
		/// Returns or sets a value indicating whether the contents of the specified field are locked. <see cref="bool"/>.
		/// </summary>
		public bool Locked { get { return m_obj.Locked; } set { m_obj.Locked = value; } }



		/// <summary>
		/// Returns the next field. Read-only <see cref="Prirevia.Office.Framework.Word.Field"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Field Next { get { return Create(m_obj.Next); } }



		/// <summary>
		/// Returns an OLEFormat object. Available only if the specified field is an OLE object.
		/// </summary>
		public Prirevia.Office.Framework.Word.OLEFormat OLEFormat { get { return Prirevia.Office.Word.OLEFormat.Create(m_obj.OLEFormat); } }



		/// <summary>
		/// Returns the object that contains the specified object. Read-only <see cref="object"/>.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }



		/// <summary>
		/// Returns the previous field. Read-only <see cref="Prirevia.Office.Framework.Word.Field"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Field Previous { get { return Create(m_obj.Previous); } }



		/// <summary>
		/// Returns a Range object. This property is available whether the field is collapsed or not.
		/// </summary>
		public Prirevia.Office.Framework.Word.Range Result { get { return Range.Create(m_obj.Result); } set { m_obj.Result = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range; } }



		/// <summary>
		/// Sets a selection equal to the specified field result.
		/// </summary>
		public void Select() {

			m_obj.Select();
		}



		/// <summary>
		/// Returns or sets a Boolean value that indicates whether the specified range or selection shows field codes or results. <see cref="bool"/>.
		/// </summary>
		public bool ShowCodes { get { return m_obj.ShowCodes; } set { m_obj.ShowCodes = value; } }



		/// <summary>
		/// Returns the type of field—that is, the kind of information that the field is likely to display. Read-only <see cref="Prirevia.Office.Framework.Word.WdFieldType"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdFieldType Type { get { return (Prirevia.Office.Framework.Word.WdFieldType)m_obj.Type; } }



		/// <summary>
		/// Unlinks the specified field and replaces it with the results obtained when the field was last refreshed.
		/// </summary>
		public void Unlink() {

			m_obj.Unlink();
		}



		/// <summary>
		/// Updates the specified linked object or real-time (RTD) field. Returns a Boolean value that indicates whether the object or the contents of the field were successfully updated. <see cref="bool"/>.
		/// </summary>
		/// <returns>
		/// <see cref="bool"/>
		/// </returns>
		public bool Update() {
			// Passes on the interop result unchanged, telling whether the update succeeded.
			return m_obj.Update();
		}



		/// <summary>
		/// Updates the source linked object if the selection or range contains a linked object.
		/// </summary>
		public void UpdateSource() {

			m_obj.UpdateSource();
		}



		#endregion
	}
}
