namespace Prirevia.Office.Word {
	/// <summary>
	/// A collection of all the FileConverter objects on a system.
	/// </summary>
	public class FileConverters: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FileConverters {
		private Microsoft.Office.Interop.Word.FileConverters m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<FileConverters> m_WeakWrapper;
		private global::System.Collections.Generic.List<FileConverter> m_Enumerable;
		private static Prirevia.Office.Wrappers.WrapperDictionary<FileConverters> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<FileConverters>();
		/// <summary>
		/// Returns null for a null argument, and otherwise reuses any registered wrapper for the
		/// same collection.
		/// </summary>
		public static FileConverters Create(Microsoft.Office.Interop.Word.FileConverters obj){
			FileConverters wrapper = null;
			if (obj != null) {
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					wrapper = new FileConverters(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// A raw interop collection goes through the lookup, an existing wrapper is returned as is,
		/// and anything else gives null.
		/// </summary>
		public static FileConverters Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.FileConverters) {
				return Create(obj as Microsoft.Office.Interop.Word.FileConverters);
			}
			return obj as FileConverters;
		}
		/// <summary>
		/// Private so that every instance is registered through Create.
		/// </summary>
		private FileConverters(Microsoft.Office.Interop.Word.FileConverters obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<FileConverters>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Drops this wrapper from the shared table when it is collected.
		/// </summary>
		~FileConverters() {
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
		/// Returns or sets whether chevron characters in documents from Word for the Macintosh are converted. Read-write <see cref="Prirevia.Office.Framework.Word.WdChevronConvertRule"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdChevronConvertRule ConvertMacWordChevrons { get { return (Prirevia.Office.Framework.Word.WdChevronConvertRule)m_obj.ConvertMacWordChevrons; } set { m_obj.ConvertMacWordChevrons = (Microsoft.Office.Interop.Word.WdChevronConvertRule)value; } }



		/// <summary>
		/// Returns a value representing the number of objects in the collection. Read-only <see cref="int"/>.
		/// </summary>
		public int Count { get { return m_obj.Count; } }



		/// <summary>
		/// Returns a 32-bit integer indicating the application in which the specified object was created. (For Microsoft Word, this number is 1297305943, which in hexadecimal is 4D 53 57 44. When read by a DOS tool such as DEBUG, these four bytes back-convert to the characters M, S, W, and D.)
		/// Read-only <see cref="int"/>.
		/// </summary>
		public int Creator { get { return m_obj.Creator; } }




		public Prirevia.Office.Framework.Word.FileConverter get_Item(ref object Index)
		{
			return FileConverter.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Enumerate the collecion.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator() {
			// A new list is built on every call; enumerators handed out earlier keep their own
			// list.
			m_Enumerable = new global::System.Collections.Generic.List<FileConverter>();
			// The whole collection is copied before the caller sees the first element.
			foreach(Microsoft.Office.Interop.Word.FileConverter obj in m_obj) {
				// Goes through Create, so a converter that already has a wrapper yields that same
				// instance.
				m_Enumerable.Add( FileConverter.Create(obj));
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
