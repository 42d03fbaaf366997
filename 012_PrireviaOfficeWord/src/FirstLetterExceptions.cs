namespace Prirevia.Office.Word {
	/// <summary>
	/// A collection of all the FirstLetterException objects in the AutoCorrect list.
	/// </summary>
	public class FirstLetterExceptions: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FirstLetterExceptions {
		private Microsoft.Office.Interop.Word.FirstLetterExceptions m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<FirstLetterExceptions> m_WeakWrapper;
		private global::System.Collections.Generic.List<FirstLetterException> m_Enumerable;
		private static Prirevia.Office.Wrappers.WrapperDictionary<FirstLetterExceptions> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<FirstLetterExceptions>();
		/// <summary>
		/// Returns null for a null argument, and otherwise reuses any registered wrapper for the
		/// same collection.
		/// </summary>
		public static FirstLetterExceptions Create(Microsoft.Office.Interop.Word.FirstLetterExceptions obj){
			FirstLetterExceptions wrapper = null;
			if (obj != null) {
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					wrapper = new FirstLetterExceptions(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// A raw interop collection goes through the lookup, an existing wrapper is returned as is,
		/// and anything else gives null.
		/// </summary>
		public static FirstLetterExceptions Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.FirstLetterExceptions) {
				return Create(obj as Microsoft.Office.Interop.Word.FirstLetterExceptions);
			}
			return obj as FirstLetterExceptions;
		}
		/// <summary>
		/// Private so that every instance is registered through Create.
		/// </summary>
		private FirstLetterExceptions(Microsoft.Office.Interop.Word.FirstLetterExceptions obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<FirstLetterExceptions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Drops the table entry once this wrapper is collected.
		/// </summary>
		~FirstLetterExceptions() {
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject { get { return m_obj; } }
		#region IAccessible wrapper

		/// <summary>
		/// Adds a one-word word exception string at the end of the AutoCorrect list.
		/// </summary>
		/// <returns>
		/// <see cref="FirstLetterException"/>
		/// </returns>
		public Prirevia.Office.Framework.Word.FirstLetterException Add(string Name) {
			// The name is passed unchanged, and the new interop entry is wrapped through Create; a
			// null result gives a null wrapper.
			return FirstLetterException.Create(m_obj.Add(Name));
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




		public Prirevia.Office.Framework.Word.FirstLetterException get_Item(ref object Index)
		{
			return FirstLetterException.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Enumerate the collecion.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator() {
			// A new list is built on every call, so earlier enumerators keep their own snapshot.
			m_Enumerable = new global::System.Collections.Generic.List<FirstLetterException>();
			foreach(Microsoft.Office.Interop.Word.FirstLetterException obj in m_obj) {
				// Goes through Create, so each exception that already has a wrapper yields that
				// same instance.
				m_Enumerable.Add( FirstLetterException.Create(obj));
			}
			return m_Enumerable.GetEnumerator ();
		}



		/// <summary>
		/// Returns the parent object for the specified object.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }



		#endregion
	}
}
