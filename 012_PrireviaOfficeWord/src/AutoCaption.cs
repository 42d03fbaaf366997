/*
 * Wraps Word interop objects for auto-captions, autocorrect, auto-text, bookmarks and borders in
 * classes that implement the matching Framework interfaces. Every class follows one pattern: a
 * static Create takes the interop object, builds a WeakKey from it, asks a per-class static
 * registry for an existing wrapper, and constructs and registers a new one only when none is
 * found. A finalizer removes the entry again. Members forward to the held interop object: returned
 * interop objects are wrapped through other wrappers' Create, enums are converted by cast, and
 * framework arguments are unwrapped through UnderlyingCOMObject. Collection classes enumerate by
 * copying the Word collection into a fresh list of wrappers.
 */
namespace Prirevia.Office.Word {
    using Prirevia.Office.Wrappers;
    using global::System.Collections.Generic;
    using MSWord = Microsoft.Office.Interop.Word;


    /// <summary>
    /// Wraps one Word auto-caption setting. The caption label is reached through a get/set method
    /// pair typed object, matching the interop signature, rather than through a property.
    /// </summary>
    public class AutoCaption : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoCaption {
        #region MEMBER VARIABLES
        /// <summary>
        /// The interop object every member forwards to. It is assigned only in the private
        /// constructor, so a wrapper never switches to another object.
        /// </summary>
        private MSWord.AutoCaption m_obj;
        /// <summary>
        /// Kept so the finalizer can remove exactly the entry the constructor added to s_Instances.
        /// </summary>
        private WeakWrapper<AutoCaption> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Returns null for a null argument without touching the registry. Otherwise it builds a
        /// WeakKey from the object and asks s_Instances for a wrapper registered under it. It
        /// constructs a new one only when Find returns null, so a found wrapper is handed back
        /// instead of a second one being registered.
        /// </summary>
        public static AutoCaption Create(MSWord.AutoCaption obj) {
            AutoCaption returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoCaption(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// If obj is the interop type, it goes through the typed Create. Otherwise the as-cast lets
        /// an existing wrapper pass through unchanged, and any other value gives null. Example:
        /// passing an AutoCaption wrapper returns that same reference, while passing a string or
        /// null returns null.
        /// </summary>
        public static AutoCaption Create(object obj) {
            return (obj is MSWord.AutoCaption) ? (Create(obj as MSWord.AutoCaption)) : (obj as AutoCaption);

        }

        /// <summary>
        /// Private, so every instance comes from Create's lookup. The key built there is reused for
        /// the registration, so the lookup and the stored entry rest on one key.
        /// </summary>
        private AutoCaption(MSWord.AutoCaption obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoCaption>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper and takes its entry out of the
        /// shared registry. It does not release or touch the interop object.
        /// </summary>
        ~AutoCaption(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        /// <summary>
        /// Hands the raw interop object back to code that must pass it to Word, as the Range-taking
        /// methods of the other classes here do.
        /// </summary>
        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// One registry per wrapper class, shared by every instance of that class. The constructor
        /// adds to it, the finalizer removes from it, and Create reads it.
        /// </summary>
        private static WrapperDictionary<AutoCaption> s_Instances = new WrapperDictionary<AutoCaption>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS



        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                // The application object is wrapped through Application.Create on each read, so
                // whether reads share a wrapper depends on that class's own lookup.
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public bool AutoInsert{
            get{
                return m_obj.AutoInsert;
            }
            set{
                m_obj.AutoInsert = value;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        public int Index{
            get{
                return m_obj.Index;
            }
        }

        public string Name{
            get{
                return m_obj.Name;
            }
        }

        /// <summary>
        /// Returned as the raw interop object, not wrapped. A caller that needs a wrapper must pass
        /// it through the matching Create(object) overload.
        /// </summary>
        public object Parent{
            get{
                return m_obj.Parent;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        
        /// <summary>
        /// Returns the label exactly as Word gives it, with no wrapping or type conversion.
        /// </summary>
        public object get_CaptionLabel()
        {
            return m_obj.get_CaptionLabel();
        }

        /// <summary>
        /// prop is passed by reference straight to Word, so any value Word writes back into it is
        /// seen by the caller.
        /// </summary>
        public void set_CaptionLabel(ref object prop)
        {
            m_obj.set_CaptionLabel(ref prop);
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Collection wrapper over Word's auto-caption list. Items are reached by index through
    /// get_Item or by enumeration, and both paths produce AutoCaption wrappers through
    /// AutoCaption.Create.
    /// </summary>
    public class AutoCaptions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoCaptions {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop collection that Count, CancelAutoInsert, get_Item and GetEnumerator all read
        /// from; it is set only in the constructor.
        /// </summary>
        private MSWord.AutoCaptions m_obj;
        private WeakWrapper<AutoCaptions> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// A null input returns null. Otherwise a registered wrapper for the key is reused, and a
        /// new one is built only on a miss.
        /// </summary>
        public static AutoCaptions Create(MSWord.AutoCaptions obj) {
            AutoCaptions returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoCaptions(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts either the interop collection or an existing AutoCaptions wrapper. Anything
        /// else, null included, yields null through the as-cast.
        /// </summary>
        public static AutoCaptions Create(object obj) {
            return (obj is MSWord.AutoCaptions) ? (Create(obj as MSWord.AutoCaptions)) : (obj as AutoCaptions);

        }

        /// <summary>
        /// Registers the new instance before Create returns it, so a later Create whose Find
        /// matches this key gets this instance back.
        /// </summary>
        private AutoCaptions(MSWord.AutoCaptions obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoCaptions>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registry entry during finalization; the interop collection itself
        /// is left alone.
        /// </summary>
        ~AutoCaptions(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Separate from AutoCaption's registry, so entries of the two classes never share one
        /// dictionary.
        /// </summary>
        private static WrapperDictionary<AutoCaptions> s_Instances = new WrapperDictionary<AutoCaptions>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        /// <summary>
        /// Read from Word on every access, not from the list kept by the last enumeration.
        /// </summary>
        public int Count{
            get{
                return m_obj.Count;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        
        /// <summary>
        /// Forwards directly. No wrapper keeps a copy of AutoInsert, so later reads of
        /// AutoCaption.AutoInsert come from Word.
        /// </summary>
        public void CancelAutoInsert()
        {
            m_obj.CancelAutoInsert();
        }

        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. Each call replaces it with a
        /// new list, so an enumerator from an earlier call keeps walking its own list, which is not
        /// changed afterwards.
        /// </summary>
        private List<AutoCaption> m_Enumerable;
        /// <summary>
        /// Index is passed by reference to Word's Item. The result goes through AutoCaption.Create,
        /// so a null result gives null and an already registered wrapper is reused.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoCaption get_Item(ref object Index)
        {
            return AutoCaption.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Copies the whole Word collection into a new list of wrappers before returning, so the
        /// enumerator is a snapshot. Items added or removed in Word afterwards are not seen, and an
        /// empty collection gives an enumerator whose first MoveNext returns false. Example: three
        /// captions give a three-element list, and MoveNext returns true three times.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<AutoCaption>();
            // The foreach casts each element to the interop type, so an element of any other type
            // would throw InvalidCastException and no enumerator would be returned.
            foreach (MSWord.AutoCaption item in m_obj) {
                m_Enumerable.Add(AutoCaption.Create(item));
            }

            return m_Enumerable.GetEnumerator();
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Wraps Word's autocorrect settings. Boolean switches are forwarded unchanged, and the entry
    /// and exception lists are each returned through their own wrapper class's Create.
    /// </summary>
    public class AutoCorrect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoCorrect {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop autocorrect object behind every property here; assigned once in the constructor.
        /// </summary>
        private MSWord.AutoCorrect m_obj;
        /// <summary>
        /// Same handle the constructor registered, kept for removal in the finalizer.
        /// </summary>
        private WeakWrapper<AutoCorrect> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null yields null. Otherwise the registry is consulted first, and a wrapper is
        /// constructed only when Find returns nothing for the key.
        /// </summary>
        public static AutoCorrect Create(MSWord.AutoCorrect obj) {
            AutoCorrect returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoCorrect(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Dispatches on the runtime type: interop objects go through the typed Create, and
        /// wrappers are returned as they are.
        /// </summary>
        public static AutoCorrect Create(object obj) {
            return (obj is MSWord.AutoCorrect) ? (Create(obj as MSWord.AutoCorrect)) : (obj as AutoCorrect);

        }

        /// <summary>
        /// The constructor both stores the interop object and adds the instance to s_Instances;
        /// construction outside Create would bypass the lookup, which is why it is private.
        /// </summary>
        private AutoCorrect(MSWord.AutoCorrect obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoCorrect>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters during finalization so the registry does not keep an entry for a collected
        /// wrapper.
        /// </summary>
        ~AutoCorrect(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        /// <summary>
        /// Exposes the wrapped interop object for code that must hand it back to Word.
        /// </summary>
        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Per-class registry for AutoCorrect wrappers, shared across all of them.
        /// </summary>
        private static WrapperDictionary<AutoCorrect> s_Instances = new WrapperDictionary<AutoCorrect>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        /// <summary>
        /// Each boolean property reads and writes Word directly and nothing is cached, so a value
        /// changed in Word is seen on the next read.
        /// </summary>
        public bool CorrectCapsLock{
            get{
                return m_obj.CorrectCapsLock;
            }
            set{
                m_obj.CorrectCapsLock = value;
            }
        }

        public bool CorrectDays{
            get{
                return m_obj.CorrectDays;
            }
            set{
                m_obj.CorrectDays = value;
            }
        }

        public bool CorrectHangulAndAlphabet{
            get{
                return m_obj.CorrectHangulAndAlphabet;
            }
            set{
                m_obj.CorrectHangulAndAlphabet = value;
            }
        }

        public bool CorrectInitialCaps{
            get{
                return m_obj.CorrectInitialCaps;
            }
            set{
                m_obj.CorrectInitialCaps = value;
            }
        }

        public bool CorrectKeyboardSetting{
            get{
                return m_obj.CorrectKeyboardSetting;
            }
            set{
                m_obj.CorrectKeyboardSetting = value;
            }
        }

        public bool CorrectSentenceCaps{
            get{
                return m_obj.CorrectSentenceCaps;
            }
            set{
                m_obj.CorrectSentenceCaps = value;
            }
        }

        public bool CorrectTableCells{
            get{
                return m_obj.CorrectTableCells;
            }
            set{
                m_obj.CorrectTableCells = value;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        public bool DisplayAutoCorrectOptions{
            get{
                return m_obj.DisplayAutoCorrectOptions;
            }
            set{
                m_obj.DisplayAutoCorrectOptions = value;
            }
        }

        public Prirevia.Office.Framework.Word.AutoCorrectEntries Entries{
            get{
                // Wrapped on every read through AutoCorrectEntries.Create; two reads give the same
                // wrapper only when that class's registry lookup finds the first one.
                return Prirevia.Office.Word.AutoCorrectEntries.Create(m_obj.Entries);
            }
        }

        public bool FirstLetterAutoAdd{
            get{
                return m_obj.FirstLetterAutoAdd;
            }
            set{
                m_obj.FirstLetterAutoAdd = value;
            }
        }

        /// <summary>
        /// Each exception list is wrapped through its own class's Create, following the same
        /// null-returns-null and reuse rules as the other wrappers.
        /// </summary>
        public Prirevia.Office.Framework.Word.FirstLetterExceptions FirstLetterExceptions{
            get{
                return Prirevia.Office.Word.FirstLetterExceptions.Create(m_obj.FirstLetterExceptions);
            }
        }

        public bool HangulAndAlphabetAutoAdd{
            get{
                return m_obj.HangulAndAlphabetAutoAdd;
            }
            set{
                m_obj.HangulAndAlphabetAutoAdd = value;
            }
        }

        public Prirevia.Office.Framework.Word.HangulAndAlphabetExceptions HangulAndAlphabetExceptions{
            get{
                return Prirevia.Office.Word.HangulAndAlphabetExceptions.Create(m_obj.HangulAndAlphabetExceptions);
            }
        }

        public bool OtherCorrectionsAutoAdd{
            get{
                return m_obj.OtherCorrectionsAutoAdd;
            }
            set{
                m_obj.OtherCorrectionsAutoAdd = value;
            }
        }

        public Prirevia.Office.Framework.Word.OtherCorrectionsExceptions OtherCorrectionsExceptions{
            get{
                return Prirevia.Office.Word.OtherCorrectionsExceptions.Create(m_obj.OtherCorrectionsExceptions);
            }
        }

        /// <summary>
        /// Raw interop parent, returned without wrapping.
        /// </summary>
        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        public bool ReplaceText{
            get{
                return m_obj.ReplaceText;
            }
            set{
                m_obj.ReplaceText = value;
            }
        }

        public bool ReplaceTextFromSpellingChecker{
            get{
                return m_obj.ReplaceTextFromSpellingChecker;
            }
            set{
                m_obj.ReplaceTextFromSpellingChecker = value;
            }
        }

        public bool TwoInitialCapsAutoAdd{
            get{
                return m_obj.TwoInitialCapsAutoAdd;
            }
            set{
                m_obj.TwoInitialCapsAutoAdd = value;
            }
        }

        public Prirevia.Office.Framework.Word.TwoInitialCapsExceptions TwoInitialCapsExceptions{
            get{
                return Prirevia.Office.Word.TwoInitialCapsExceptions.Create(m_obj.TwoInitialCapsExceptions);
            }
        }
        #endregion PUBLIC PROPERTIES
    }

    /// <summary>
    /// Collection wrapper for autocorrect entries. It adds plain or formatted entries and lists
    /// existing ones as AutoCorrectEntry wrappers.
    /// </summary>
    public class AutoCorrectEntries : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoCorrectEntries {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop entry collection used by Add, AddRichText, get_Item and enumeration.
        /// </summary>
        private MSWord.AutoCorrectEntries m_obj;
        private WeakWrapper<AutoCorrectEntries> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Returns null for null. Otherwise it looks up the key and constructs only on a miss, so
        /// the registry holds at most the wrappers this method created.
        /// </summary>
        public static AutoCorrectEntries Create(MSWord.AutoCorrectEntries obj) {
            AutoCorrectEntries returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoCorrectEntries(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Lets callers pass either form. A non-matching object, or null, gives null instead of
        /// throwing.
        /// </summary>
        public static AutoCorrectEntries Create(object obj) {
            return (obj is MSWord.AutoCorrectEntries) ? (Create(obj as MSWord.AutoCorrectEntries)) : (obj as AutoCorrectEntries);

        }

        /// <summary>
        /// Private constructor that registers the instance in s_Instances under the key Create
        /// built.
        /// </summary>
        private AutoCorrectEntries(MSWord.AutoCorrectEntries obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoCorrectEntries>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Takes the instance out of the registry when it is finalized.
        /// </summary>
        ~AutoCorrectEntries(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        /// <summary>
        /// Raw interop collection, for code that needs to call Word with it.
        /// </summary>
        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for AutoCorrectEntries wrappers only.
        /// </summary>
        private static WrapperDictionary<AutoCorrectEntries> s_Instances = new WrapperDictionary<AutoCorrectEntries>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        
        
        
        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        /// <summary>
        /// Forwarded live from Word on each read.
        /// </summary>
        public int Count{
            get{
                return m_obj.Count;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        
        /// <summary>
        /// Name and Value go to Word unchanged, and the returned interop entry is wrapped, reusing
        /// a registered wrapper when Find returns one.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoCorrectEntry Add(string Name, string Value)
        {
            return Prirevia.Office.Word.AutoCorrectEntry.Create(m_obj.Add(Name,Value));
        }

        /// <summary>
        /// The framework Range is unwrapped through UnderlyingCOMObject and an as-cast. A null
        /// Range throws NullReferenceException before Word is called, and an underlying object that
        /// is not a Word Range reaches Word as null.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoCorrectEntry AddRichText(string Name, Prirevia.Office.Framework.Word.Range Range)
        {
            return Prirevia.Office.Word.AutoCorrectEntry.Create(m_obj.AddRichText(Name,Range.UnderlyingCOMObject as MSWord.Range));
        }

        /// <summary>
        /// Latest enumeration snapshot, replaced on every GetEnumerator call.
        /// </summary>
        private List<AutoCorrectEntry> m_Enumerable;
        /// <summary>
        /// Index goes to Word by reference. A null interop result becomes a null wrapper through
        /// AutoCorrectEntry.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoCorrectEntry get_Item(ref object Index)
        {
            return AutoCorrectEntry.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Builds a fresh list of wrappers from the current Word collection and returns that list's
        /// enumerator. Changes made in Word during enumeration do not affect it.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<AutoCorrectEntry>();
            foreach (MSWord.AutoCorrectEntry item in m_obj) {
                m_Enumerable.Add(AutoCorrectEntry.Create(item));
            }

            return m_Enumerable.GetEnumerator();
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Wraps one autocorrect entry. Name and Value are writable, RichText is read-only, and Apply
    /// and Delete act through Word.
    /// </summary>
    public class AutoCorrectEntry : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoCorrectEntry {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop entry every member forwards to, fixed at construction.
        /// </summary>
        private MSWord.AutoCorrectEntry m_obj;
        private WeakWrapper<AutoCorrectEntry> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null gives null. A wrapper already registered for the key is returned instead of a new
        /// one.
        /// </summary>
        public static AutoCorrectEntry Create(MSWord.AutoCorrectEntry obj) {
            AutoCorrectEntry returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoCorrectEntry(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Unwraps nothing: a wrapper passes through and an interop entry is wrapped. Any other
        /// input gives null.
        /// </summary>
        public static AutoCorrectEntry Create(object obj) {
            return (obj is MSWord.AutoCorrectEntry) ? (Create(obj as MSWord.AutoCorrectEntry)) : (obj as AutoCorrectEntry);

        }

        /// <summary>
        /// Stores the entry and registers the wrapper; reached only through Create.
        /// </summary>
        private AutoCorrectEntry(MSWord.AutoCorrectEntry obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoCorrectEntry>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Finalization removes the registry entry made by the constructor.
        /// </summary>
        ~AutoCorrectEntry(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry shared by all AutoCorrectEntry wrappers.
        /// </summary>
        private static WrapperDictionary<AutoCorrectEntry> s_Instances = new WrapperDictionary<AutoCorrectEntry>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        
        
        
        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Position reported by Word, forwarded as is with no local range check.
        /// </summary>
        public int Index{
            get{
                return m_obj.Index;
            }
        }

        public string Name{
            get{
                return m_obj.Name;
            }
            set{
                m_obj.Name = value;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Read-only here; there is no setter to forward.
        /// </summary>
        public bool RichText{
            get{
                return m_obj.RichText;
            }
        }

        public string Value{
            get{
                return m_obj.Value;
            }
            set{
                m_obj.Value = value;
            }
        }


        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        /// <summary>
        /// Range is unwrapped the same way as in AddRichText. A null Range throws before Word is
        /// called, and a non-Range underlying object is passed as null.
        /// </summary>
        public void Apply(Prirevia.Office.Framework.Word.Range Range)
        {
            m_obj.Apply(Range.UnderlyingCOMObject as MSWord.Range);
        }

        /// <summary>
        /// Only the Word entry is deleted. This wrapper stays registered until it is finalized and
        /// keeps its m_obj, so later member calls still go to that interop object.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Collection wrapper for auto-text entries. Add and AppendToSpike take a framework Range and
    /// return the new entry wrapped.
    /// </summary>
    public class AutoTextEntries : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoTextEntries {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop collection behind every member; assigned only in the constructor.
        /// </summary>
        private MSWord.AutoTextEntries m_obj;
        private WeakWrapper<AutoTextEntries> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null returns null. Otherwise an existing wrapper found by key is reused, and a new one
        /// is constructed only when Find fails.
        /// </summary>
        public static AutoTextEntries Create(MSWord.AutoTextEntries obj) {
            AutoTextEntries returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoTextEntries(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts an interop collection or an existing wrapper. Other inputs produce null.
        /// </summary>
        public static AutoTextEntries Create(object obj) {
            return (obj is MSWord.AutoTextEntries) ? (Create(obj as MSWord.AutoTextEntries)) : (obj as AutoTextEntries);

        }

        /// <summary>
        /// Registers the new wrapper so that later Create calls can find it.
        /// </summary>
        private AutoTextEntries(MSWord.AutoTextEntries obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoTextEntries>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registry entry when the wrapper is finalized.
        /// </summary>
        ~AutoTextEntries(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for AutoTextEntries wrappers.
        /// </summary>
        private static WrapperDictionary<AutoTextEntries> s_Instances = new WrapperDictionary<AutoTextEntries>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Count{
            get{
                return m_obj.Count;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        
        /// <summary>
        /// Name goes to Word unchanged, and Range is unwrapped by as-cast. A null Range throws
        /// NullReferenceException before Word is called.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoTextEntry Add(string Name, Prirevia.Office.Framework.Word.Range Range)
        {
            return Prirevia.Office.Word.AutoTextEntry.Create(m_obj.Add(Name,Range.UnderlyingCOMObject as MSWord.Range));
        }

        /// <summary>
        /// Uses the same Range unwrapping as Add. The interop entry Word returns is wrapped, so a
        /// null result gives null.
        /// </summary>
        public Prirevia.Office.Framework.Word.AutoTextEntry AppendToSpike(Prirevia.Office.Framework.Word.Range Range)
        {
            return Prirevia.Office.Word.AutoTextEntry.Create(m_obj.AppendToSpike(Range.UnderlyingCOMObject as MSWord.Range));
        }

        /// <summary>
        /// Snapshot list from the most recent enumeration; each GetEnumerator call replaces it.
        /// </summary>
        private List<AutoTextEntry> m_Enumerable;
        public Prirevia.Office.Framework.Word.AutoTextEntry get_Item(ref object Index)
        {
            return AutoTextEntry.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Copies every Word entry into a new wrapper list, so the returned enumerator reflects the
        /// collection as it was at this call.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<AutoTextEntry>();
            foreach (MSWord.AutoTextEntry item in m_obj) {
                m_Enumerable.Add(AutoTextEntry.Create(item));
            }

            return m_Enumerable.GetEnumerator();
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Wraps one auto-text entry. Name and Value are writable, StyleName is read-only, and Insert
    /// places the entry's content through Word.
    /// </summary>
    public class AutoTextEntry : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.AutoTextEntry {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop entry held for the wrapper's lifetime.
        /// </summary>
        private MSWord.AutoTextEntry m_obj;
        private WeakWrapper<AutoTextEntry> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Returns null for null input. Otherwise it reuses a registered wrapper for the key, or
        /// constructs one on a miss.
        /// </summary>
        public static AutoTextEntry Create(MSWord.AutoTextEntry obj) {
            AutoTextEntry returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new AutoTextEntry(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Type-dispatching overload: an interop entry is wrapped, and an existing wrapper is
        /// returned unchanged.
        /// </summary>
        public static AutoTextEntry Create(object obj) {
            return (obj is MSWord.AutoTextEntry) ? (Create(obj as MSWord.AutoTextEntry)) : (obj as AutoTextEntry);

        }

        /// <summary>
        /// Adds the instance to s_Instances under the key built in Create.
        /// </summary>
        private AutoTextEntry(MSWord.AutoTextEntry obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AutoTextEntry>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Takes the entry out of the registry at finalization.
        /// </summary>
        ~AutoTextEntry(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for AutoTextEntry wrappers.
        /// </summary>
        private static WrapperDictionary<AutoTextEntry> s_Instances = new WrapperDictionary<AutoTextEntry>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Deletes in Word only; the wrapper keeps its registration and its m_obj until it is
        /// finalized.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        public int Index{
            get{
                return m_obj.Index;
            }
        }

        /// <summary>
        /// Where is unwrapped by as-cast, and RichText is passed by reference, so Word's write-back
        /// reaches the caller. The resulting interop Range is wrapped by Range.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Insert(Prirevia.Office.Framework.Word.Range Where, ref object RichText)
        {
            return Prirevia.Office.Word.Range.Create(m_obj.Insert(Where.UnderlyingCOMObject as MSWord.Range,ref RichText));
        }

        public string Name{
            get{
                return m_obj.Name;
            }
            set{
                m_obj.Name = value;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Read-only, with no setter forwarded.
        /// </summary>
        public string StyleName{
            get{
                return m_obj.StyleName;
            }
        }

        public string Value{
            get{
                return m_obj.Value;
            }
            set{
                m_obj.Value = value;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        

        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Wraps one bookmark. Start and End are writable positions, and Copy, Delete and Select
    /// forward to Word.
    /// </summary>
    public class Bookmark : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Bookmark {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop bookmark that all members read or change; set once in the constructor.
        /// </summary>
        private MSWord.Bookmark m_obj;
        private WeakWrapper<Bookmark> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null gives null. A wrapper found by key is returned, and otherwise a new one is
        /// constructed and registered.
        /// </summary>
        public static Bookmark Create(MSWord.Bookmark obj) {
            Bookmark returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new Bookmark(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// An interop bookmark is wrapped, a Bookmark wrapper is returned as is, and anything else
        /// yields null.
        /// </summary>
        public static Bookmark Create(object obj) {
            return (obj is MSWord.Bookmark) ? (Create(obj as MSWord.Bookmark)) : (obj as Bookmark);

        }

        /// <summary>
        /// Registers the instance immediately, so later lookups can reuse it.
        /// </summary>
        private Bookmark(MSWord.Bookmark obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Bookmark>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Finalization removes this wrapper's registry entry.
        /// </summary>
        ~Bookmark(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for Bookmark wrappers.
        /// </summary>
        private static WrapperDictionary<Bookmark> s_Instances = new WrapperDictionary<Bookmark>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public bool Column{
            get{
                return m_obj.Column;
            }
        }

        /// <summary>
        /// Word creates the copy under Name, and the interop bookmark it returns is wrapped through
        /// Create with the usual registry lookup.
        /// </summary>
        public Prirevia.Office.Framework.Word.Bookmark Copy(string Name)
        {
            return Prirevia.Office.Word.Bookmark.Create(m_obj.Copy(Name));
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Deletes the Word bookmark; this wrapper remains registered until it is finalized.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        public bool Empty{
            get{
                return m_obj.Empty;
            }
        }

        /// <summary>
        /// Positions go to Word unchanged; no check against Start, or Start against End, is made
        /// here.
        /// </summary>
        public int End{
            get{
                return m_obj.End;
            }
            set{
                m_obj.End = value;
            }
        }

        public string Name{
            get{
                return m_obj.Name;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Wrapped through Range.Create on every read.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Range{
            get{
                return Prirevia.Office.Word.Range.Create(m_obj.Range);
            }
        }

        public void Select()
        {
            m_obj.Select();
        }

        public int Start{
            get{
                return m_obj.Start;
            }
            set{
                m_obj.Start = value;
            }
        }

        /// <summary>
        /// Converted by numeric value between the interop and framework enums, so both must use the
        /// same values. A number with no matching member still casts without error.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdStoryType StoryType{
            get{
                return (Prirevia.Office.Framework.Word.WdStoryType)m_obj.StoryType;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        

        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Collection wrapper for bookmarks. It adds bookmarks, tests names with Exists, exposes
    /// sorting and hidden-bookmark settings, and supports indexing and snapshot enumeration.
    /// </summary>
    public class Bookmarks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Bookmarks {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop bookmark collection, fixed at construction.
        /// </summary>
        private MSWord.Bookmarks m_obj;
        private WeakWrapper<Bookmarks> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null returns null. Otherwise the key is looked up first, and a wrapper is created only
        /// when none is registered.
        /// </summary>
        public static Bookmarks Create(MSWord.Bookmarks obj) {
            Bookmarks returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new Bookmarks(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converts an interop collection or passes a wrapper through; other input yields null.
        /// </summary>
        public static Bookmarks Create(object obj) {
            return (obj is MSWord.Bookmarks) ? (Create(obj as MSWord.Bookmarks)) : (obj as Bookmarks);

        }

        /// <summary>
        /// Stores the collection and registers the new wrapper in s_Instances.
        /// </summary>
        private Bookmarks(MSWord.Bookmarks obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Bookmarks>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registry entry during finalization.
        /// </summary>
        ~Bookmarks(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for Bookmarks wrappers.
        /// </summary>
        private static WrapperDictionary<Bookmarks> s_Instances = new WrapperDictionary<Bookmarks>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        
        /// <summary>
        /// The underlying object is copied into a local so it can be passed by reference as Word's
        /// Add requires. Any write-back lands in tmpRange, so the caller's Range variable is not
        /// reassigned even though it is ref. A null Range throws before Word is called.
        /// </summary>
        public Prirevia.Office.Framework.Word.Bookmark Add(string Name, ref Prirevia.Office.Framework.Word.Range Range)
        {
            object tmpRange = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.Bookmark.Create(m_obj.Add(Name,ref tmpRange));
        }

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Count{
            get{
                return m_obj.Count;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Both directions cast by numeric value between the framework and interop sort enums, so
        /// their values must line up.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdBookmarkSortBy DefaultSorting{
            get{
                return (Prirevia.Office.Framework.Word.WdBookmarkSortBy)m_obj.DefaultSorting;
            }
            set{
                m_obj.DefaultSorting = (Microsoft.Office.Interop.Word.WdBookmarkSortBy)value;
            }
        }

        /// <summary>
        /// The check is done by Word on each call; nothing is looked up locally.
        /// </summary>
        public bool Exists(string Name)
        {
            return m_obj.Exists(Name);
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Forwarded to and from Word without caching.
        /// </summary>
        public bool ShowHidden{
            get{
                return m_obj.ShowHidden;
            }
            set{
                m_obj.ShowHidden = value;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        /// <summary>
        /// Holds the last enumeration's list of Bookmark wrappers; it is replaced on each
        /// GetEnumerator call.
        /// </summary>
        private List<Bookmark> m_Enumerable;
        /// <summary>
        /// Index goes by reference to Word's Item, and the result is wrapped through
        /// Bookmark.Create, reusing a registered wrapper when one is found.
        /// </summary>
        public Prirevia.Office.Framework.Word.Bookmark get_Item(ref object Index)
        {
            return Bookmark.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Snapshots the current bookmarks into a new wrapper list. Bookmarks added or deleted in
        /// Word later are not seen by the returned enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Bookmark>();
            foreach (MSWord.Bookmark item in m_obj) {
                m_Enumerable.Add(Bookmark.Create(item));
            }

            return m_Enumerable.GetEnumerator();
        }


        #endregion PUBLIC METHODS
    }

    /// <summary>
    /// Wraps one border. Line, color and art settings are converted by cast between the framework
    /// and interop enums.
    /// </summary>
    public class Border : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Border {
        #region MEMBER VARIABLES
        /// <summary>
        /// Interop border that every property forwards to.
        /// </summary>
        private MSWord.Border m_obj;
        private WeakWrapper<Border> m_WeakWrapper;
        #endregion MEMBER VARIABLES

        #region CONSTRUCTION

        /// <summary>
        /// Null yields null. A wrapper already registered for the key is returned before any
        /// construction.
        /// </summary>
        public static Border Create(MSWord.Border obj) {
            Border returnValue = null;
            if (obj != null) {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null) {
                    returnValue = new Border(obj, key);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Wraps an interop border or passes a Border wrapper through; other input yields null.
        /// </summary>
        public static Border Create(object obj) {
            return (obj is MSWord.Border) ? (Create(obj as MSWord.Border)) : (obj as Border);

        }

        /// <summary>
        /// Registers the new wrapper under the key Create built.
        /// </summary>
        private Border(MSWord.Border obj, WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Border>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops the registry entry when the wrapper is finalized.
        /// </summary>
        ~Border(){
            s_Instances.Remove(m_WeakWrapper);
        }

        #endregion CONSTRUCTION

        #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get {
                return m_obj;
            }
        }

        #endregion

        #region INSTANCES

        /// <summary>
        /// Registry for Border wrappers.
        /// </summary>
        private static WrapperDictionary<Border> s_Instances = new WrapperDictionary<Border>();

        #endregion INSTANCES

        #region PUBLIC FUNCTIONS

        

        #endregion PUBLIC FUNCTIONS

        #region PUBLIC PROPERTIES
        public Prirevia.Office.Framework.Word.Application Application{
            get{
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        /// <summary>
        /// Casts keep the numeric value in both directions, so a framework value is sent to Word as
        /// the interop member with the same number.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdPageBorderArt ArtStyle{
            get{
                return (Prirevia.Office.Framework.Word.WdPageBorderArt)m_obj.ArtStyle;
            }
            set{
                m_obj.ArtStyle = (Microsoft.Office.Interop.Word.WdPageBorderArt)value;
            }
        }

        /// <summary>
        /// Forwarded unchanged, with no range check here.
        /// </summary>
        public int ArtWidth{
            get{
                return m_obj.ArtWidth;
            }
            set{
                m_obj.ArtWidth = value;
            }
        }

        /// <summary>
        /// Numeric cast both ways; a color value that names no enum member is still passed through.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColor Color{
            get{
                return (Prirevia.Office.Framework.Word.WdColor)m_obj.Color;
            }
            set{
                m_obj.Color = (Microsoft.Office.Interop.Word.WdColor)value;
            }
        }

        /// <summary>
        /// Same numeric-cast conversion as Color.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColorIndex ColorIndex{
            get{
                return (Prirevia.Office.Framework.Word.WdColorIndex)m_obj.ColorIndex;
            }
            set{
                m_obj.ColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public int Creator{
            get{
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Read-only; there is no setter.
        /// </summary>
        public bool Inside{
            get{
                return m_obj.Inside;
            }
        }

        /// <summary>
        /// The line style is cast to the interop enum on write and back on read.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdLineStyle LineStyle{
            get{
                return (Prirevia.Office.Framework.Word.WdLineStyle)m_obj.LineStyle;
            }
            set{
                m_obj.LineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdLineWidth LineWidth{
            get{
                return (Prirevia.Office.Framework.Word.WdLineWidth)m_obj.LineWidth;
            }
            set{
                m_obj.LineWidth = (Microsoft.Office.Interop.Word.WdLineWidth)value;
            }
        }

        public object Parent{
            get{
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Read and written live in Word; no value is kept in the wrapper.
        /// </summary>
        public bool Visible{
            get{
                return m_obj.Visible;
            }
            set{
                m_obj.Visible = value;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS

        

        #endregion PUBLIC METHODS
    }
}
