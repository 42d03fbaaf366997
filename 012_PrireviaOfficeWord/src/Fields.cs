using System;

namespace Prirevia.Office.Word {
	/// <summary>
	/// A collection of all the Field objects in a specified document.
	/// </summary>
	public class Fields: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Fields {
		private Microsoft.Office.Interop.Word.Fields m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Fields> m_WeakWrapper;
		/// <summary>
		/// Rebuilt on every call to GetEnumerator, so it holds only the snapshot from the most
		/// recent enumeration.
		/// </summary>
		private global::System.Collections.Generic.List<Field> m_Enumerable;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Fields> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Fields>();
		/// <summary>
		/// Returns null for a null argument, and reuses the registered wrapper for the same interop
		/// object when one exists.
		/// </summary>
		public static Fields Create(Microsoft.Office.Interop.Word.Fields obj){
			Fields wrapper = null;
			if (obj != null) {
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					wrapper = new Fields(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// A raw interop collection goes through the lookup, an existing wrapper is returned as is,
		/// and any other value gives null.
		/// </summary>
		public static Fields Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.Fields) {
				return Create(obj as Microsoft.Office.Interop.Word.Fields);
			}
			return obj as Fields;
		}
		/// <summary>
		/// Private so that every instance is registered through Create.
		/// </summary>
		private Fields(Microsoft.Office.Interop.Word.Fields obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Fields>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Drops this wrapper from the shared table when it is collected.
		/// </summary>
		~Fields() {
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject { get { return m_obj; } }
		#region IAccessible wrapper

		/// <summary>
		/// Adds a new field at the specified range.
		/// </summary>
		/// <param name="Range">
		/// The range at which the field will be added.
		/// </param>
		/// <param name="Type">
		/// The type of field to be added.
		/// </param>
		/// <returns>
		/// <see cref="Field"/>
		/// </returns>
		public Prirevia.Office.Framework.Word.Field Add(Prirevia.Office.Framework.Word.Range Range, ref object Type, ref object Text, ref object PreserveFormatting) {
			// The range must be a wrapper whose underlying object is an interop Range; otherwise
			// the cast yields null and that null is passed on. Type, Text and PreserveFormatting
			// are passed by reference straight to the interop call.
			return Field.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Type, ref Text, ref PreserveFormatting));
		}


		/// <summary>
		/// Returns an Application object that represents the Microsoft Word application.
		/// Read-only <see cref="Application"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }



		/// <summary>
		/// Returns a value representing the number of objects in the collection. Read-only <see cref="int"/>.
		/// </summary>
		public int Count { get { return m_obj.Count; } }



		/// <summary>
		/// Returns a 32-bit integer indicating the application in which the specified object was created. (For Microsoft Word, this number is 1297305943, which in hexadecimal is 4D 53 57 44. When read by a DOS tool such as DEBUG, these four bytes back-convert to the characters M, S, W, and D.)
		/// Read-only <see cref="int"/>.
		/// </summary>
		public int Creator { get { return m_obj.Creator; } }




		/// <summary>
		/// Enumerates the collection.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator() {
			// The list is replaced rather than cleared, so an enumerator handed out earlier keeps
			// walking its own list.
			m_Enumerable = new global::System.Collections.Generic.List<Field>();
			// Every element is wrapped before enumeration starts; changes to the document made
			// while the caller iterates are not seen.
			foreach(Microsoft.Office.Interop.Word.Field obj in m_obj) {
				// Goes through Create, so a field that already has a wrapper gets that same
				// instance.
				m_Enumerable.Add( Field.Create(obj));
			}
			return m_Enumerable.GetEnumerator ();
		}



		/// <summary>
		/// Locks or unlocks all the fields within a selection or Find object.
		/// </summary>
		public int Locked { get { return m_obj.Locked; } set { m_obj.Locked = value; } }



		/// <summary>
		/// Returns the parent object for the specified object.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }



		/// <summary>
		/// Toggles the display of all field codes in the selection or range.
		/// </summary>
		public void ToggleShowCodes() {

			m_obj.ToggleShowCodes();
		}



		/// <summary>
		/// Unlinks all fields within a selection or Find object.
		/// </summary>
		public void Unlink() {

			m_obj.Unlink();
		}



		/// <summary>
		/// Updates the result of the fields in the collection.
		/// </summary>
		/// <returns>
		/// <see cref="int"/>
		/// </returns>
		public int Update() {
			// Passes on the interop result unchanged.
			return m_obj.Update();
		}



		/// <summary>
		/// Updates linked OLE fields in a selection or range.
		/// </summary>
		public void UpdateSource() {

			m_obj.UpdateSource();
		}


		/// <summary>
		/// Returns the specified member in the Fields collection. Read-only <see cref="Prirevia.Office.Framework.Word.Field"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Field this[int Index] { get { return Field.Create(m_obj[Index]); } }
		#endregion
	}
}
