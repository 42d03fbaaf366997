namespace Prirevia.Office.Word {
	/// <summary>
	/// Finds and replaces text, or find formatting and replaces it with other formatting.
	/// </summary>
	public class Find: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Find {
		private Microsoft.Office.Interop.Word.Find m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Find> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Find> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Find>();
		/// <summary>
		/// Returns null for a null argument, and otherwise reuses any registered wrapper for the
		/// same find object.
		/// </summary>
		public static Find Create(Microsoft.Office.Interop.Word.Find obj){
			Find wrapper = null;
			if (obj != null) {
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (null == wrapper) {
					wrapper = new Find(obj, key);
				}
			}
			return wrapper;
		}
		/// <summary>
		/// A raw interop find goes through the lookup, an existing wrapper is returned as is, and
		/// anything else gives null.
		/// </summary>
		public static Find Create(object obj) {
			if (obj is Microsoft.Office.Interop.Word.Find) {
				return Create(obj as Microsoft.Office.Interop.Word.Find);
			}
			return obj as Find;
		}
		/// <summary>
		/// Private so that every instance is registered through Create.
		/// </summary>
		private Find(Microsoft.Office.Interop.Word.Find obj, Prirevia.Office.Wrappers.WeakKey key) {
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Find>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Drops the table entry once this wrapper is collected.
		/// </summary>
		~Find() {
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject { get { return m_obj; } }
		#region IAccessible wrapper

		/// <summary>
		/// Returns an Application object that represents the Microsoft Word application. Read-only <see cref="Application"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }



		/// <summary>
		/// Clears all the fuzzy find and replace options that have been set.
		/// </summary>
		public void ClearAllFuzzyOptions() {

			m_obj.ClearAllFuzzyOptions();
		}



		/// <summary>
		/// Removes the character, paragraph, language, and frame formats that were assigned by the last Find operation.
		/// </summary>
		public void ClearFormatting() {

			m_obj.ClearFormatting();
		}



		/// <summary>
		/// Returns or sets a value that indicates whether Korean Hangul endings are corrected. Read-write <see cref="bool"/>.
		/// </summary>
		public bool CorrectHangulEndings { get { return m_obj.CorrectHangulEndings; } set { m_obj.CorrectHangulEndings = value; } }



		/// <summary>
		/// Returns a 32-bit integer indicating the application in which the specified object was created. (For Microsoft Word, this number is 1297305943, which in hexadecimal is 4D 53 57 44. When read by a DOS tool such as DEBUG, these four bytes back-convert to the characters M, S, W, and D.)
		/// Read-only <see cref="int"/>.
		/// </summary>
		public int Creator { get { return m_obj.Creator; } }




		/// <summary>
		/// Defines the find and replace operation and executes it.
		/// </summary>
		/// <returns>
		/// <see cref="bool"/>
		/// </returns>
		public bool Execute(ref global::System.Object FindText, ref global::System.Object MatchCase, ref global::System.Object MatchWholeWord, ref global::System.Object MatchWildcards, ref global::System.Object MatchSoundsLike, ref global::System.Object MatchAllWordForms, ref global::System.Object Forward, ref global::System.Object Wrap, ref global::System.Object Format, ref global::System.Object ReplaceWith, ref global::System.Object Replace, ref global::System.Object MatchKashida, ref global::System.Object MatchDiacritics, ref global::System.Object MatchAlefHamza, ref global::System.Object MatchControl) {
			// All fifteen arguments are passed by reference, in the same order, straight to the
			// interop call. The interop call may write values back into these references, so they
			// belong to the caller.
			return m_obj.Execute(ref FindText, ref MatchCase, ref MatchWholeWord, ref MatchWildcards, ref MatchSoundsLike, ref MatchAllWordForms, ref Forward, ref Wrap, ref Format, ref ReplaceWith, ref Replace, ref MatchKashida, ref MatchDiacritics, ref MatchAlefHamza, ref MatchControl);
		}



		/// <summary>
		/// Defines the find and replace operation and executes it, depending on the Microsoft Word version that was used to add the find and replace criteria.
		/// </summary>
		/// <returns>
		/// <see cref="bool"/>
		/// </returns>
		public bool ExecuteOld(ref global::System.Object FindText, ref global::System.Object MatchCase, ref global::System.Object MatchWholeWord, ref global::System.Object MatchWildcards, ref global::System.Object MatchSoundsLike, ref global::System.Object MatchAllWordForms, ref global::System.Object Forward, ref global::System.Object Wrap, ref global::System.Object Format, ref global::System.Object ReplaceWith, ref global::System.Object Replace) {
			// Takes the first eleven arguments of Execute, without the four script-specific
			// matching flags.
			return m_obj.ExecuteOld(ref FindText, ref MatchCase, ref MatchWholeWord, ref MatchWildcards, ref MatchSoundsLike, ref MatchAllWordForms, ref Forward, ref Wrap, ref Format, ref ReplaceWith, ref Replace);
		}



		/// <summary>
		/// Returns or sets the character formatting used by this Find object. Read-write <see cref="Prirevia.Office.Framework.Word.Font"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Font Font { get { return Prirevia.Office.Word.Font.Create(m_obj.Font); } set { m_obj.Font = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Font; } }



		/// <summary>
		/// Returns a Boolean value that indicates whether the search operation checks for formatting that has been applied to text, in addition to checking for specified text. Read-write <see cref="bool"/>.
		/// </summary>
		public bool Format { get { return m_obj.Format; } set { m_obj.Format = value; } }



		/// <summary>
		/// Returns a Boolean value that indicates whether the search is performed from the current selection or range toward the beginning of a document (False) or toward the end of the document (True). Read-write <see cref="bool"/>.
		/// </summary>
		public bool Forward { get { return m_obj.Forward; } set { m_obj.Forward = value; } }



		/// <summary>
		/// Returns True if the find operation succeeds. Read-only <see cref="bool"/>.
		/// </summary>
		public bool Found { get { return m_obj.Found; } }



		/// <summary>
		/// Returns a Frame object with frame properties that you can use to find or replace frames. Read-only <see cref="Prirevia.Office.Framework.Word.Frame"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.Frame Frame { get { return Prirevia.Office.Word.Frame.Create(m_obj.Frame); } }



		/// <summary>
		/// Returns or sets whether to highlight text found with the Execute method (True) or to replace the text (False). Read-write <see cref="int"/>.
		/// </summary>
		public int Highlight { get { return m_obj.Highlight; } set { m_obj.Highlight = value; } }



		/// <summary>
		/// Returns a Long value that specifies which language is being used to find or replace text or that specifies a language property to be found or to be replaced. Read-write <see cref="Prirevia.Office.Framework.Word.WdLanguageID"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdLanguageID LanguageID { get { return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageID; } set { m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value; } }



		/// <summary>
		/// Returns a Long value indicating the East Asian-language version of the Microsoft Word application. Read-write <see cref="Prirevia.Office.Framework.Word.WdLanguageID"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDFarEast { get { return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageIDFarEast; } set { m_obj.LanguageIDFarEast = (Microsoft.Office.Interop.Word.WdLanguageID)value; } }



		/// <summary>
		/// Returns a Long value indicating the non-East Asian-language version of the Microsoft Word application. Read-write <see cref="Prirevia.Office.Framework.Word.WdLanguageID"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDOther { get { return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageIDOther; } set { m_obj.LanguageIDOther = (Microsoft.Office.Interop.Word.WdLanguageID)value; } }



		/// <summary>
		/// Specifies Arabic text that is similar in meaning but not spelled the same. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchAlefHamza { get { return m_obj.MatchAlefHamza; } set { m_obj.MatchAlefHamza = value; } }



		/// <summary>
		/// Returns a value that is True if this find operation is to also find all different forms of the search text. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchAllWordForms { get { return m_obj.MatchAllWordForms; } set { m_obj.MatchAllWordForms = value; } }



		/// <summary>
		/// Returns True if the search text must match double-byte characters in the search range. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchByte { get { return m_obj.MatchByte; } set { m_obj.MatchByte = value; } }



		/// <summary>
		/// Returns True if this find or replace operation matches the case of the search text. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchCase { get { return m_obj.MatchCase; } set { m_obj.MatchCase = value; } }



		/// <summary>
		/// If True, control characters are removed from the search text and ignored in matching the search text.
		/// </summary>
		public bool MatchControl { get { return m_obj.MatchControl; } set { m_obj.MatchControl = value; } }



		/// <summary>
		/// If True, Microsoft Word ignores special diacritical marks (such markings as vowels) in Hebrew, Arabic, Urdu, Farsi, Sanskrit, Yiddish, and other languages in which diacritics are used. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchDiacritics { get { return m_obj.MatchDiacritics; } set { m_obj.MatchDiacritics = value; } }



		/// <summary>
		/// Returns or sets a Boolean value that indicates whether the Find object should return each closely matched word as an example of the search criteria. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchFuzzy { get { return m_obj.MatchFuzzy; } set { m_obj.MatchFuzzy = value; } }



		/// <summary>
		/// Specifies an extra or missing linking character in Arabic words. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchKashida { get { return m_obj.MatchKashida; } set { m_obj.MatchKashida = value; } }



		/// <summary>
		/// Returns a Boolean value that is True if this find or replace operation also matches words that sound similar to the search text. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchSoundsLike { get { return m_obj.MatchSoundsLike; } set { m_obj.MatchSoundsLike = value; } }



		/// <summary>
		/// Returns a Boolean value that is True if this find or replace operation should match with a whole word as an example of the search text. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchWholeWord { get { return m_obj.MatchWholeWord; } set { m_obj.MatchWholeWord = value; } }



		/// <summary>
		/// Returns a Boolean value that is True if this find or replace operation is to match with wildcards as the search criteria. Read-write <see cref="bool"/>.
		/// </summary>
		public bool MatchWildcards { get { return m_obj.MatchWildcards; } set { m_obj.MatchWildcards = value; } }



		/// <summary>
		/// Returns or sets a value that indicates whether text marked to be skipped by the proofing tools is found or replaced. Read-write <see cref="int"/>.
		/// </summary>
		public int NoProofing { get { return m_obj.NoProofing; } set { m_obj.NoProofing = value; } }



		/// <summary>
		/// Returns a ParagraphFormat object with paragraph find formatting and replacement properties that you can use to find or replace paragraph formatting. Read-write <see cref="Prirevia.Office.Framework.Word.ParagraphFormat"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.ParagraphFormat ParagraphFormat { get { return Prirevia.Office.Word.ParagraphFormat.Create(m_obj.ParagraphFormat); } set { m_obj.ParagraphFormat = value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ParagraphFormat; } }



		/// <summary>
		/// Returns the object that contains the specified object. Read-only <see cref="object"/>.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }



		/// <summary>
		/// Replacement object
		/// </summary>
		public Prirevia.Office.Framework.Word.Replacement Replacement { get { return Prirevia.Office.Word.Replacement.Create(m_obj.Replacement); } }



		/// <summary>
		/// Turns on all the fuzzy find and replace options.
		/// </summary>
		public void SetAllFuzzyOptions() {

			m_obj.SetAllFuzzyOptions();
		}



		/// <summary>
		/// Returns or sets the text being searched for. Read-write <see cref="string"/>.
		/// </summary>
		public string Text { get { return m_obj.Text; } set { m_obj.Text = value; } }



		/// <summary>
		/// Returns or sets a value that determines whether the search ends if Microsoft Word doesn't find the search item. Read-write <see cref="Prirevia.Office.Framework.Word.WdFindWrap"/>.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdFindWrap Wrap { get { return (Prirevia.Office.Framework.Word.WdFindWrap)m_obj.Wrap; } set { m_obj.Wrap = (Microsoft.Office.Interop.Word.WdFindWrap)value; } }



		/// <summary>
		/// Gets the style of the object.
		/// </summary>
		public object get_Style() {
			// A get/set method pair rather than a property, mirroring how the interop type exposes
			// Style. The value is returned as a plain object and is not wrapped.
			return m_obj.get_Style();
		}



		/// <summary>
		/// Sets the style of the object.
		/// </summary>
		public void set_Style(ref object prop) {

			// The value is passed by reference, unchanged, to the interop setter.
			m_obj.set_Style(ref prop);
		}

		#endregion
	}
}
