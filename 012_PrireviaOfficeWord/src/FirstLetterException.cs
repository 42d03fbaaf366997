using System;

namespace Prirevia.Office.Word {
	/// <summary>
	/// Represents an exception to the rule for capitalizing the first letter of a word in the AutoCorrect list.
	/// </summary>
	public class FirstLetterException: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FirstLetterException {
		private Microsoft.Office.Interop.Word.FirstLetterException m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<FirstLetterException> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<FirstLetterException> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<FirstLetterException>();
		/// <summary>
		/// Returns null for a null argument, and otherwise the registered wrapper for the same
		/// exception object if there is one.
		/// </summary>
		public static FirstLetterException Create(Microsoft.Office.Interop.Word.FirstLetterException obj){
			FirstLetterException wrapper = null;
			if (obj != null) {
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					wrapper = new FirstLetterException(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// A raw interop exception goes through the lookup, an existing wrapper is returned as is,
		/// and anything else gives null.
		/// </summary>
		public static FirstLetterException Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.FirstLetterException) {
				return Create(obj as Microsoft.Office.Interop.Word.FirstLetterException);
			}
			return obj as FirstLetterException;
		}
		/// <summary>
		/// Private so that every instance is registered through Create.
		/// </summary>
		private FirstLetterException(Microsoft.Office.Interop.Word.FirstLetterException obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<FirstLetterException>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Removes the table entry once this wrapper is collected.
		/// </summary>
		~FirstLetterException() {
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject { get { return m_obj; } }
		#region IAccessible wrapper

		/// <summary>
		/// Returns an Application object that represents the Microsoft Word application.
		/// Read-only <see cref="Application"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }



		/// <summary>
		/// Returns a 32-bit integer indicating the application in which the specified object was created. (For Microsoft Word, this number is 1297305943, which in hexadecimal is 4D 53 57 44. When read by a DOS tool such as DEBUG, these four bytes back-convert to the characters M, S, W, and D.)
		/// Read-only <see cref="int"/>.
		/// </summary>
		public int Creator { get { return m_obj.Creator; } }



		/// <summary>
		/// Deletes the specified exception from the FirstLetterExceptions collection.
		/// </summary>
		public void Delete() {

			// After this call the wrapper still holds the interop object and stays in the table
			// until it is collected, so it should not be used again.
			m_obj.Delete();
		}



		/// <summary>
		/// Returns a value specifying the exception's index from the FirstLetterExceptions collection. Read-only <see cref="int"/>.
		/// </summary>
		public int Index { get { return m_obj.Index; } }



		/// <summary>
		/// Returns the string representing the exception. Read-only <see cref="string"/>.
		/// </summary>
		public string Name { get { return m_obj.Name; } }



		/// <summary>
		/// Returns the object that contains the specified object. Read-only <see cref="object"/>.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }



		#endregion
	}
}
