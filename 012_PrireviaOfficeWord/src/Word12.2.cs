/*
 * Wraps Word interop objects for other-corrections exceptions, pages, page numbers, page setup and
 * panes in classes that implement the framework's Word interfaces, and each member forwards to the
 * COM object the wrapper holds. Every class uses the same lifecycle. A static Create looks up a
 * per-class static table keyed by the COM object, and builds a new wrapper only when the lookup
 * comes back empty. The private constructor adds the new wrapper to that table, and the finalizer
 * takes it out again. Members that return other Word objects pass the COM result through that
 * type's Create, Parent returns the raw object, enums cross by numeric cast, and collection
 * classes build a fresh list of wrappers on each GetEnumerator call.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    
    /// <summary>
    /// Wrapper around one interop OtherCorrectionsException. Instances come only from the static
    /// Create overloads, because the constructor is private.
    /// </summary>
    public  class OtherCorrectionsException : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.OtherCorrectionsException  
    {
        /// <summary>
        /// The COM object that every member of this wrapper forwards to. It is assigned once in the
        /// constructor and never reassigned here.
        /// </summary>
        private Microsoft.Office.Interop.Word.OtherCorrectionsException m_obj;
        /// <summary>
        /// The entry this instance added to s_Instances. It is kept so the finalizer can remove
        /// that same entry rather than searching by key.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<OtherCorrectionsException> m_WeakWrapper;
        /// <summary>
        /// Returns null for a null COM object and adds nothing to the table. Otherwise it builds a
        /// key from the object and asks s_Instances for a wrapper already registered under it. Only
        /// on a miss does it construct one, and the constructor registers it. So two calls with the
        /// same COM object, while the first wrapper's entry is still present and Find matches the
        /// key, return the same wrapper instance.
        /// </summary>
        public static OtherCorrectionsException Create(Microsoft.Office.Interop.Word.OtherCorrectionsException obj)
        {
            OtherCorrectionsException result = null;
            
            if (obj != null) {
                // The key is built once and handed to the constructor, so the entry is stored
                // under the same key value that was just looked up.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new OtherCorrectionsException(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// Dispatches on the runtime type of obj. A null obj is not the interop type, so it falls
        /// to the as-cast and yields null. An existing OtherCorrectionsException wrapper is
        /// returned unchanged. Any other non-interop type also yields null. Only a real interop
        /// object reaches the typed overload and its cache lookup.
        /// </summary>
        public static OtherCorrectionsException Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.OtherCorrectionsException)) {
                return obj as OtherCorrectionsException;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.OtherCorrectionsException);
        }

        /// <summary>
        /// Reached only from Create after a lookup miss, so every wrapper that exists has passed
        /// through registration exactly once.
        /// </summary>
        private OtherCorrectionsException(Microsoft.Office.Interop.Word.OtherCorrectionsException obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OtherCorrectionsException>(key, this);
            // Registration is what lets later Create calls find this wrapper. Without it, each
            // call would build a separate wrapper for the same COM object.
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper, on the finalizer thread, so
        /// s_Instances is also touched from that thread. Removing the entry stops Find from
        /// returning a wrapper that is being collected.
        /// </summary>
        ~OtherCorrectionsException() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        /// <summary>
        /// Exposes the raw interop object. Setters elsewhere that accept a framework wrapper, such
        /// as PageSetup.LineNumbering, cast this back to the interop type.
        /// </summary>
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// The owning application goes through Application.Create, so it gets the same
        /// lookup-then-construct treatment as the types here.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        /// <summary>
        /// Delete only forwards to the COM object. It does not touch s_Instances, so this wrapper
        /// and its entry stay until finalization, and later calls still go to the same COM object.
        /// </summary>
        public  void Delete() 
        {
            m_obj.Delete();
        }
        
        public  int Index 
        { 
            get 
            {
                return m_obj.Index;
            }
        }
        
        public  string Name 
        { 
            get 
            {
                return m_obj.Name;
            }
        }
        
        /// <summary>
        /// Parent is returned as the raw COM object, not wrapped. A caller who needs a wrapper
        /// passes it to the matching type's Create(object) overload.
        /// </summary>
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// One table shared by all OtherCorrectionsException wrappers and separate from every other
        /// class's table. As a static field initializer it has run before Create can first use it,
        /// even though it is declared last.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<OtherCorrectionsException> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OtherCorrectionsException>();
    }
    
    
    /// <summary>
    /// Collection wrapper over the interop OtherCorrectionsExceptions. Items it hands out are
    /// OtherCorrectionsException wrappers from that class's own table.
    /// </summary>
    public  class OtherCorrectionsExceptions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.OtherCorrectionsExceptions  
    {
        private Microsoft.Office.Interop.Word.OtherCorrectionsExceptions m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<OtherCorrectionsExceptions> m_WeakWrapper;
        public static OtherCorrectionsExceptions Create(Microsoft.Office.Interop.Word.OtherCorrectionsExceptions obj)
        {
            OtherCorrectionsExceptions result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new OtherCorrectionsExceptions(obj, key);
                }
            }
            return result;
        }

        public static OtherCorrectionsExceptions Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.OtherCorrectionsExceptions)) {
                return obj as OtherCorrectionsExceptions;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.OtherCorrectionsExceptions);
        }

        private OtherCorrectionsExceptions(Microsoft.Office.Interop.Word.OtherCorrectionsExceptions obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OtherCorrectionsExceptions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~OtherCorrectionsExceptions() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// The Name string goes straight to the COM Add call. The returned COM object passes
        /// through OtherCorrectionsException.Create, so a null result maps to null and a known
        /// object maps to its existing wrapper.
        /// </summary>
        public  Prirevia.Office.Framework.Word.OtherCorrectionsException Add(string Name) 
        {
            return Prirevia.Office.Word.OtherCorrectionsException.Create(m_obj.Add(Name));
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public  int Count 
        { 
            get 
            {
                return m_obj.Count;
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. Each call replaces it, but
        /// an enumerator already handed out keeps iterating its own list.
        /// </summary>
        private global::System.Collections.Generic.List<Prirevia.Office.Word.OtherCorrectionsException> m_Enumerable;
        /// <summary>
        /// Index is passed by reference to the COM Item call, so any value that call writes back
        /// reaches the caller's variable. The item is wrapped through
        /// OtherCorrectionsException.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.OtherCorrectionsException get_Item(ref object Index)
        {
            return OtherCorrectionsException.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Copies the whole COM collection into a list of wrappers up front, then enumerates that
        /// list. If the collection holds three entries, the enumerator yields those three wrappers,
        /// and an Add made afterwards is not seen by it. A new GetEnumerator call is needed to pick
        /// the change up.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.OtherCorrectionsException>();
            // The foreach walks the COM collection's own enumerator and casts each element to the
            // interop item type.
            foreach (Microsoft.Office.Interop.Word.OtherCorrectionsException o in m_obj)
            {
                // Going through Create means an item already wrapped elsewhere comes back as that
                // same wrapper instead of a second one.
                m_Enumerable.Add(Prirevia.Office.Word.OtherCorrectionsException.Create(o));
            }
            return m_Enumerable.GetEnumerator();
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// This collection class keeps its own table, separate from the one for single exceptions.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<OtherCorrectionsExceptions> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OtherCorrectionsExceptions>();
    }
    
    
    /// <summary>
    /// Wrapper around one interop Page. It exposes its position and size plus its breaks and
    /// rectangles.
    /// </summary>
    public  class Page : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Page  
    {
        private Microsoft.Office.Interop.Word.Page m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Page> m_WeakWrapper;
        public static Page Create(Microsoft.Office.Interop.Word.Page obj)
        {
            Page result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new Page(obj, key);
                }
            }
            return result;
        }

        public static Page Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.Page)) {
                return obj as Page;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.Page);
        }

        private Page(Microsoft.Office.Interop.Word.Page obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Page>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Page() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Breaks are wrapped through Breaks.Create, so repeated reads can yield the same wrapper
        /// while its entry is registered.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Breaks Breaks 
        { 
            get 
            {
                return Prirevia.Office.Word.Breaks.Create(m_obj.Breaks);
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        /// <summary>
        /// Height, Left, Top and Width are read-only ints passed through unchanged, with no
        /// conversion or range check in the wrapper.
        /// </summary>
        public  int Height 
        { 
            get 
            {
                return m_obj.Height;
            }
        }
        
        public  int Left 
        { 
            get 
            {
                return m_obj.Left;
            }
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// Rectangles are wrapped the same way as Breaks, through that type's Create.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Rectangles Rectangles 
        { 
            get 
            {
                return Prirevia.Office.Word.Rectangles.Create(m_obj.Rectangles);
            }
        }
        
        public  int Top 
        { 
            get 
            {
                return m_obj.Top;
            }
        }
        
        public  int Width 
        { 
            get 
            {
                return m_obj.Width;
            }
        }
        
        /// <summary>
        /// Table of live Page wrappers. Pages.GetEnumerator and the Pages indexer both reach
        /// Page.Create, so they share these entries.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Page> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Page>();
    }
    
    
    /// <summary>
    /// Wrapper around one interop PageNumber. It has an alignment plus clipboard and selection
    /// actions that act on the COM object.
    /// </summary>
    public  class PageNumber : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.PageNumber  
    {
        private Microsoft.Office.Interop.Word.PageNumber m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<PageNumber> m_WeakWrapper;
        public static PageNumber Create(Microsoft.Office.Interop.Word.PageNumber obj)
        {
            PageNumber result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new PageNumber(obj, key);
                }
            }
            return result;
        }

        public static PageNumber Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.PageNumber)) {
                return obj as PageNumber;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.PageNumber);
        }

        private PageNumber(Microsoft.Office.Interop.Word.PageNumber obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PageNumber>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~PageNumber() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// The value crosses between the framework and interop WdPageNumberAlignment enums by
        /// numeric cast, not by name. Both enums must hold the same numbers for a member to keep
        /// its meaning, and an undefined number passes through unchanged.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdPageNumberAlignment Alignment 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdPageNumberAlignment)m_obj.Alignment;
            }
            set 
            {
                m_obj.Alignment = (Microsoft.Office.Interop.Word.WdPageNumberAlignment)value;
            }
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Copy, Cut, Delete and Select only forward to the COM object. Cut and Delete leave this
        /// wrapper and its table entry in place until finalization.
        /// </summary>
        public  void Copy() 
        {
            m_obj.Copy();
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        public  void Cut() 
        {
            m_obj.Cut();
        }
        
        public  void Delete() 
        {
            m_obj.Delete();
        }
        
        public  int Index 
        { 
            get 
            {
                return m_obj.Index;
            }
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        public  void Select() 
        {
            m_obj.Select();
        }
        
        /// <summary>
        /// Table of live PageNumber wrappers, used by PageNumbers.Add, its indexer and its
        /// enumerator alike.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PageNumber> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PageNumber>();
    }
    
    
    /// <summary>
    /// Collection wrapper over interop PageNumbers. Besides its items, it forwards the numbering
    /// settings that the collection itself carries.
    /// </summary>
    public  class PageNumbers : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.PageNumbers  
    {
        private Microsoft.Office.Interop.Word.PageNumbers m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<PageNumbers> m_WeakWrapper;
        public static PageNumbers Create(Microsoft.Office.Interop.Word.PageNumbers obj)
        {
            PageNumbers result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new PageNumbers(obj, key);
                }
            }
            return result;
        }

        public static PageNumbers Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.PageNumbers)) {
                return obj as PageNumbers;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.PageNumbers);
        }

        private PageNumbers(Microsoft.Office.Interop.Word.PageNumbers obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PageNumbers>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~PageNumbers() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// Both arguments are passed by reference straight to the COM Add, so any value written
        /// back reaches the caller. The new page number is wrapped through PageNumber.Create.
        /// </summary>
        public  Prirevia.Office.Framework.Word.PageNumber Add(ref object PageNumberAlignment, ref object FirstPage) 
        {
            return Prirevia.Office.Word.PageNumber.Create(m_obj.Add(ref PageNumberAlignment, ref FirstPage));
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Separator values cross between the framework and interop WdSeparatorType enums by their
        /// numbers in both directions.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdSeparatorType ChapterPageSeparator 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdSeparatorType)m_obj.ChapterPageSeparator;
            }
            set 
            {
                m_obj.ChapterPageSeparator = (Microsoft.Office.Interop.Word.WdSeparatorType)value;
            }
        }
        
        public  int Count 
        { 
            get 
            {
                return m_obj.Count;
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        public  bool DoubleQuote 
        { 
            get 
            {
                return m_obj.DoubleQuote;
            }
            set 
            {
                m_obj.DoubleQuote = value;
            }
        }
        /// <summary>
        /// Keeps the latest snapshot list. It is overwritten on every GetEnumerator call.
        /// </summary>
        private global::System.Collections.Generic.List<Prirevia.Office.Word.PageNumber> m_Enumerable;
        /// <summary>
        /// Builds a list of PageNumber wrappers from the COM collection and enumerates that list,
        /// so items added or removed later do not show in an enumerator already returned.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.PageNumber>();
            foreach (Microsoft.Office.Interop.Word.PageNumber o in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.PageNumber.Create(o));
            }
            return m_Enumerable.GetEnumerator();
        }
        
        /// <summary>
        /// The int goes to the COM property with no range check in the wrapper.
        /// </summary>
        public  int HeadingLevelForChapter 
        { 
            get 
            {
                return m_obj.HeadingLevelForChapter;
            }
            set 
            {
                m_obj.HeadingLevelForChapter = value;
            }
        }
        
        /// <summary>
        /// IncludeChapterNumber, RestartNumberingAtSection and ShowFirstPageNumber pass bools
        /// straight through in both directions.
        /// </summary>
        public  bool IncludeChapterNumber 
        { 
            get 
            {
                return m_obj.IncludeChapterNumber;
            }
            set 
            {
                m_obj.IncludeChapterNumber = value;
            }
        }
        
        public  Prirevia.Office.Framework.Word.WdPageNumberStyle NumberStyle 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdPageNumberStyle)m_obj.NumberStyle;
            }
            set 
            {
                m_obj.NumberStyle = (Microsoft.Office.Interop.Word.WdPageNumberStyle)value;
            }
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        public  bool RestartNumberingAtSection 
        { 
            get 
            {
                return m_obj.RestartNumberingAtSection;
            }
            set 
            {
                m_obj.RestartNumberingAtSection = value;
            }
        }
        
        public  bool ShowFirstPageNumber 
        { 
            get 
            {
                return m_obj.ShowFirstPageNumber;
            }
            set 
            {
                m_obj.ShowFirstPageNumber = value;
            }
        }
        
        /// <summary>
        /// StartingNumber is forwarded without validation. Whatever the COM property accepts or
        /// rejects decides the outcome.
        /// </summary>
        public  int StartingNumber 
        { 
            get 
            {
                return m_obj.StartingNumber;
            }
            set 
            {
                m_obj.StartingNumber = value;
            }
        }
        
        /// <summary>
        /// The int index goes straight to the COM indexer with no bounds check here. The item
        /// passes through PageNumber.Create, so it is the same wrapper the enumerator would yield
        /// while its entry is registered.
        /// </summary>
        public  Prirevia.Office.Framework.Word.PageNumber this[int Index] 
        { 
            get 
            {
                return Prirevia.Office.Word.PageNumber.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// Table for PageNumbers wrappers, separate from the PageNumber table.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PageNumbers> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PageNumbers>();
    }
    
    
    /// <summary>
    /// Collection wrapper over interop Pages. Each item it yields is a Page wrapper.
    /// </summary>
    public  class Pages : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Pages  
    {
        private Microsoft.Office.Interop.Word.Pages m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Pages> m_WeakWrapper;
        public static Pages Create(Microsoft.Office.Interop.Word.Pages obj)
        {
            Pages result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new Pages(obj, key);
                }
            }
            return result;
        }

        public static Pages Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.Pages)) {
                return obj as Pages;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.Pages);
        }

        private Pages(Microsoft.Office.Interop.Word.Pages obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Pages>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Pages() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public  int Count 
        { 
            get 
            {
                return m_obj.Count;
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        /// <summary>
        /// Holds the latest snapshot list built by GetEnumerator, replaced on each call.
        /// </summary>
        private global::System.Collections.Generic.List<Prirevia.Office.Word.Page> m_Enumerable;
        /// <summary>
        /// Builds a list of Page wrappers from the COM collection first, then enumerates the list.
        /// The enumerator reflects the pages present at the moment of the call.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Prirevia.Office.Word.Page>();
            foreach (Microsoft.Office.Interop.Word.Page o in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.Page.Create(o));
            }
            return m_Enumerable.GetEnumerator();
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// The index goes straight to the COM indexer with no bounds check here, and the result is
        /// wrapped through Page.Create.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Page this[int Index] 
        { 
            get 
            {
                return Prirevia.Office.Word.Page.Create(m_obj[Index]);
            }
        }
        
        /// <summary>
        /// Table of live Pages wrappers. Pane.Pages reaches it through Pages.Create.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Pages> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Pages>();
    }
    
    
    /// <summary>
    /// Wrapper around interop PageSetup. It forwards margins, paper, trays, gutters, layout and
    /// header or footer settings, and wraps the sub-objects it holds.
    /// </summary>
    public  class PageSetup : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.PageSetup  
    {
        private Microsoft.Office.Interop.Word.PageSetup m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<PageSetup> m_WeakWrapper;
        public static PageSetup Create(Microsoft.Office.Interop.Word.PageSetup obj)
        {
            PageSetup result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new PageSetup(obj, key);
                }
            }
            return result;
        }

        public static PageSetup Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.PageSetup)) {
                return obj as PageSetup;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.PageSetup);
        }

        private PageSetup(Microsoft.Office.Interop.Word.PageSetup obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PageSetup>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~PageSetup() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// BookFoldPrinting, BookFoldPrintingSheets and BookFoldRevPrinting forward values
        /// unchanged in both directions.
        /// </summary>
        public  bool BookFoldPrinting 
        { 
            get 
            {
                return m_obj.BookFoldPrinting;
            }
            set 
            {
                m_obj.BookFoldPrinting = value;
            }
        }
        
        public  int BookFoldPrintingSheets 
        { 
            get 
            {
                return m_obj.BookFoldPrintingSheets;
            }
            set 
            {
                m_obj.BookFoldPrintingSheets = value;
            }
        }
        
        public  bool BookFoldRevPrinting 
        { 
            get 
            {
                return m_obj.BookFoldRevPrinting;
            }
            set 
            {
                m_obj.BookFoldRevPrinting = value;
            }
        }
        
        /// <summary>
        /// Margins and distances are read as float, and the setter hands the float straight to the
        /// COM property. The same holds for every margin, distance, gutter and page size property
        /// below.
        /// </summary>
        public  float BottomMargin 
        { 
            get 
            {
                return (float)m_obj.BottomMargin;
            }
            set 
            {
                m_obj.BottomMargin = value;
            }
        }
        
        /// <summary>
        /// CharsLine and LinesPage follow the float pattern of the margins.
        /// </summary>
        public  float CharsLine 
        { 
            get 
            {
                return (float)m_obj.CharsLine;
            }
            set 
            {
                m_obj.CharsLine = value;
            }
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        /// <summary>
        /// Exposed as int, not bool, and passed through unchanged. The same holds for
        /// MirrorMargins, OddAndEvenPagesHeaderFooter and SuppressEndnotes.
        /// </summary>
        public  int DifferentFirstPageHeaderFooter 
        { 
            get 
            {
                return m_obj.DifferentFirstPageHeaderFooter;
            }
            set 
            {
                m_obj.DifferentFirstPageHeaderFooter = value;
            }
        }
        
        /// <summary>
        /// Tray values cross between the framework and interop WdPaperTray enums by numeric cast.
        /// OtherPagesTray uses the same conversion.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdPaperTray FirstPageTray 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdPaperTray)m_obj.FirstPageTray;
            }
            set 
            {
                m_obj.FirstPageTray = (Microsoft.Office.Interop.Word.WdPaperTray)value;
            }
        }
        
        public  float FooterDistance 
        { 
            get 
            {
                return (float)m_obj.FooterDistance;
            }
            set 
            {
                m_obj.FooterDistance = value;
            }
        }
        
        public  float Gutter 
        { 
            get 
            {
                return (float)m_obj.Gutter;
            }
            set 
            {
                m_obj.Gutter = value;
            }
        }
        
        public  bool GutterOnTop 
        { 
            get 
            {
                return m_obj.GutterOnTop;
            }
            set 
            {
                m_obj.GutterOnTop = value;
            }
        }
        
        /// <summary>
        /// GutterPos uses WdGutterStyle, while GutterStyle below uses WdGutterStyleOld. Each
        /// property casts only between its own pair of enums.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdGutterStyle GutterPos 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdGutterStyle)m_obj.GutterPos;
            }
            set 
            {
                m_obj.GutterPos = (Microsoft.Office.Interop.Word.WdGutterStyle)value;
            }
        }
        
        public  Prirevia.Office.Framework.Word.WdGutterStyleOld GutterStyle 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdGutterStyleOld)m_obj.GutterStyle;
            }
            set 
            {
                m_obj.GutterStyle = (Microsoft.Office.Interop.Word.WdGutterStyleOld)value;
            }
        }
        
        public  float HeaderDistance 
        { 
            get 
            {
                return (float)m_obj.HeaderDistance;
            }
            set 
            {
                m_obj.HeaderDistance = value;
            }
        }
        
        /// <summary>
        /// Layout mode crosses by numeric cast between the two WdLayoutMode enums.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdLayoutMode LayoutMode 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdLayoutMode)m_obj.LayoutMode;
            }
            set 
            {
                m_obj.LayoutMode = (Microsoft.Office.Interop.Word.WdLayoutMode)value;
            }
        }
        
        public  float LeftMargin 
        { 
            get 
            {
                return (float)m_obj.LeftMargin;
            }
            set 
            {
                m_obj.LeftMargin = value;
            }
        }
        
        /// <summary>
        /// Reading wraps the COM object through LineNumbering.Create. Writing unwraps the given
        /// wrapper with UnderlyingCOMObject and casts it to the interop type. A null value throws
        /// NullReferenceException, and a wrapper holding some other COM type throws
        /// InvalidCastException.
        /// </summary>
        public  Prirevia.Office.Framework.Word.LineNumbering LineNumbering 
        { 
            get 
            {
                return Prirevia.Office.Word.LineNumbering.Create(m_obj.LineNumbering);
            }
            set 
            {
                m_obj.LineNumbering = (Microsoft.Office.Interop.Word.LineNumbering)value.UnderlyingCOMObject;
            }
        }
        
        public  float LinesPage 
        { 
            get 
            {
                return (float)m_obj.LinesPage;
            }
            set 
            {
                m_obj.LinesPage = value;
            }
        }
        
        public  int MirrorMargins 
        { 
            get 
            {
                return m_obj.MirrorMargins;
            }
            set 
            {
                m_obj.MirrorMargins = value;
            }
        }
        
        public  int OddAndEvenPagesHeaderFooter 
        { 
            get 
            {
                return m_obj.OddAndEvenPagesHeaderFooter;
            }
            set 
            {
                m_obj.OddAndEvenPagesHeaderFooter = value;
            }
        }
        
        /// <summary>
        /// Orientation crosses by numeric cast. TogglePortrait below changes it on the COM side,
        /// and a later read reports whatever the COM object then holds.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdOrientation Orientation 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdOrientation)m_obj.Orientation;
            }
            set 
            {
                m_obj.Orientation = (Microsoft.Office.Interop.Word.WdOrientation)value;
            }
        }
        
        public  Prirevia.Office.Framework.Word.WdPaperTray OtherPagesTray 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdPaperTray)m_obj.OtherPagesTray;
            }
            set 
            {
                m_obj.OtherPagesTray = (Microsoft.Office.Interop.Word.WdPaperTray)value;
            }
        }
        
        public  float PageHeight 
        { 
            get 
            {
                return (float)m_obj.PageHeight;
            }
            set 
            {
                m_obj.PageHeight = value;
            }
        }
        
        public  float PageWidth 
        { 
            get 
            {
                return (float)m_obj.PageWidth;
            }
            set 
            {
                m_obj.PageWidth = value;
            }
        }
        
        /// <summary>
        /// Paper size crosses by numeric cast between the framework and interop WdPaperSize enums.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdPaperSize PaperSize 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdPaperSize)m_obj.PaperSize;
            }
            set 
            {
                m_obj.PaperSize = (Microsoft.Office.Interop.Word.WdPaperSize)value;
            }
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        public  float RightMargin 
        { 
            get 
            {
                return (float)m_obj.RightMargin;
            }
            set 
            {
                m_obj.RightMargin = value;
            }
        }
        
        /// <summary>
        /// SectionDirection and SectionStart both convert by numeric cast between their matching
        /// enum pairs.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdSectionDirection SectionDirection 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdSectionDirection)m_obj.SectionDirection;
            }
            set 
            {
                m_obj.SectionDirection = (Microsoft.Office.Interop.Word.WdSectionDirection)value;
            }
        }
        
        public  Prirevia.Office.Framework.Word.WdSectionStart SectionStart 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdSectionStart)m_obj.SectionStart;
            }
            set 
            {
                m_obj.SectionStart = (Microsoft.Office.Interop.Word.WdSectionStart)value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object with no arguments and no state kept in the wrapper.
        /// </summary>
        public  void SetAsTemplateDefault() 
        {
            m_obj.SetAsTemplateDefault();
        }
        
        public  bool ShowGrid 
        { 
            get 
            {
                return m_obj.ShowGrid;
            }
            set 
            {
                m_obj.ShowGrid = value;
            }
        }
        
        public  int SuppressEndnotes 
        { 
            get 
            {
                return m_obj.SuppressEndnotes;
            }
            set 
            {
                m_obj.SuppressEndnotes = value;
            }
        }
        
        /// <summary>
        /// Same unwrap rule as LineNumbering. Reading wraps through TextColumns.Create, while
        /// writing needs a non-null wrapper whose underlying object is an interop TextColumns.
        /// </summary>
        public  Prirevia.Office.Framework.Word.TextColumns TextColumns 
        { 
            get 
            {
                return Prirevia.Office.Word.TextColumns.Create(m_obj.TextColumns);
            }
            set 
            {
                m_obj.TextColumns = (Microsoft.Office.Interop.Word.TextColumns)value.UnderlyingCOMObject;
            }
        }
        
        /// <summary>
        /// Forwards to the COM object. The wrapper holds no cached orientation, so Orientation
        /// always reads the current COM value.
        /// </summary>
        public  void TogglePortrait() 
        {
            m_obj.TogglePortrait();
        }
        
        public  float TopMargin 
        { 
            get 
            {
                return (float)m_obj.TopMargin;
            }
            set 
            {
                m_obj.TopMargin = value;
            }
        }
        
        public  bool TwoPagesOnOne 
        { 
            get 
            {
                return m_obj.TwoPagesOnOne;
            }
            set 
            {
                m_obj.TwoPagesOnOne = value;
            }
        }
        
        /// <summary>
        /// Vertical alignment crosses by numeric cast between the two WdVerticalAlignment enums.
        /// </summary>
        public  Prirevia.Office.Framework.Word.WdVerticalAlignment VerticalAlignment 
        { 
            get 
            {
                return (Prirevia.Office.Framework.Word.WdVerticalAlignment)m_obj.VerticalAlignment;
            }
            set 
            {
                m_obj.VerticalAlignment = (Microsoft.Office.Interop.Word.WdVerticalAlignment)value;
            }
        }
        
        /// <summary>
        /// Table of live PageSetup wrappers.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PageSetup> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PageSetup>();
    }
    
    
    /// <summary>
    /// Wrapper around one interop Pane. It forwards scrolling, ruler and display settings, and
    /// wraps the document, selection, pages, view and zoom objects it reaches.
    /// </summary>
    public  class Pane : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Pane  
    {
        private Microsoft.Office.Interop.Word.Pane m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Pane> m_WeakWrapper;
        public static Pane Create(Microsoft.Office.Interop.Word.Pane obj)
        {
            Pane result = null;
            
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) {
                    result = new Pane(obj, key);
                }
            }
            return result;
        }

        public static Pane Create(object obj) 
        {
            if (!(obj is Microsoft.Office.Interop.Word.Pane)) {
                return obj as Pane;
            }
            
            return Create(obj as Microsoft.Office.Interop.Word.Pane);
        }

        private Pane(Microsoft.Office.Interop.Word.Pane obj, Prirevia.Office.Wrappers.WeakKey key) 
        {
            m_obj = obj; 
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Pane>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Pane() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject 
        {
            get 
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// Activate and Close only forward. Close does not remove this wrapper from s_Instances, so
        /// its entry stays until finalization.
        /// </summary>
        public  void Activate() 
        {
            m_obj.Activate();
        }
        
        public  Prirevia.Office.Framework.Word.Application Application 
        { 
            get 
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Velocity is passed through as given, with no range check in the wrapper.
        /// </summary>
        public  void AutoScroll(int Velocity) 
        {
            m_obj.AutoScroll(Velocity);
        }
        
        public  bool BrowseToWindow 
        { 
            get 
            {
                return m_obj.BrowseToWindow;
            }
            set 
            {
                m_obj.BrowseToWindow = value;
            }
        }
        
        /// <summary>
        /// Read-only. There is no setter to forward.
        /// </summary>
        public  int BrowseWidth 
        { 
            get 
            {
                return m_obj.BrowseWidth;
            }
        }
        
        public  void Close() 
        {
            m_obj.Close();
        }
        
        public  int Creator 
        { 
            get 
            {
                return m_obj.Creator;
            }
        }
        
        public  bool DisplayRulers 
        { 
            get 
            {
                return m_obj.DisplayRulers;
            }
            set 
            {
                m_obj.DisplayRulers = value;
            }
        }
        
        public  bool DisplayVerticalRuler 
        { 
            get 
            {
                return m_obj.DisplayVerticalRuler;
            }
            set 
            {
                m_obj.DisplayVerticalRuler = value;
            }
        }
        
        /// <summary>
        /// The document is wrapped through Document.Create, so it shares that type's
        /// lookup-then-construct rule.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Document Document 
        { 
            get 
            {
                return Prirevia.Office.Word.Document.Create(m_obj.Document);
            }
        }
        
        public  Prirevia.Office.Framework.Word.Frameset Frameset 
        { 
            get 
            {
                return Prirevia.Office.Word.Frameset.Create(m_obj.Frameset);
            }
        }
        
        /// <summary>
        /// Scroll percentages are plain ints forwarded in both directions. VerticalPercentScrolled
        /// follows the same rule.
        /// </summary>
        public  int HorizontalPercentScrolled 
        { 
            get 
            {
                return m_obj.HorizontalPercentScrolled;
            }
            set 
            {
                m_obj.HorizontalPercentScrolled = value;
            }
        }
        
        public  int Index 
        { 
            get 
            {
                return m_obj.Index;
            }
        }
        
        /// <summary>
        /// All four direction arguments are passed by reference to the COM call, so optional or
        /// written-back values flow through as the caller set them.
        /// </summary>
        public  void LargeScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft) 
        {
            m_obj.LargeScroll(ref Down, ref Up, ref ToRight, ref ToLeft);
        }
        
        public  int MinimumFontSize 
        { 
            get 
            {
                return m_obj.MinimumFontSize;
            }
            set 
            {
                m_obj.MinimumFontSize = value;
            }
        }
        
        public  void NewFrameset() 
        {
            m_obj.NewFrameset();
        }
        
        /// <summary>
        /// Next and Previous both pass through Pane.Create, so walking from pane to pane reuses
        /// wrappers registered in this class's table. If the COM property yields null, Create
        /// returns null.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Pane Next 
        { 
            get 
            {
                return Prirevia.Office.Word.Pane.Create(m_obj.Next);
            }
        }
        
        /// <summary>
        /// Same by-reference forwarding as LargeScroll, with two directions.
        /// </summary>
        public  void PageScroll(ref object Down, ref object Up) 
        {
            m_obj.PageScroll(ref Down, ref Up);
        }
        
        /// <summary>
        /// Pages comes back as a Pages wrapper, whose enumerator and indexer in turn yield Page
        /// wrappers.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Pages Pages 
        { 
            get 
            {
                return Prirevia.Office.Word.Pages.Create(m_obj.Pages);
            }
        }
        
        public  object Parent 
        { 
            get 
            {
                return m_obj.Parent;
            }
        }
        
        public  Prirevia.Office.Framework.Word.Pane Previous 
        { 
            get 
            {
                return Prirevia.Office.Word.Pane.Create(m_obj.Previous);
            }
        }
        
        /// <summary>
        /// The selection is wrapped through Selection.Create on every read, without being stored in
        /// this wrapper.
        /// </summary>
        public  Prirevia.Office.Framework.Word.Selection Selection 
        { 
            get 
            {
                return Prirevia.Office.Word.Selection.Create(m_obj.Selection);
            }
        }
        
        public  void SmallScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft) 
        {
            m_obj.SmallScroll(ref Down, ref Up, ref ToRight, ref ToLeft);
        }
        
        public  void TOCInFrameset() 
        {
            m_obj.TOCInFrameset();
        }
        
        public  int VerticalPercentScrolled 
        { 
            get 
            {
                return m_obj.VerticalPercentScrolled;
            }
            set 
            {
                m_obj.VerticalPercentScrolled = value;
            }
        }
        
        /// <summary>
        /// View and Zooms are each wrapped through their own type's Create on every read.
        /// </summary>
        public  Prirevia.Office.Framework.Word.View View 
        { 
            get 
            {
                return Prirevia.Office.Word.View.Create(m_obj.View);
            }
        }
        
        public  Prirevia.Office.Framework.Word.Zooms Zooms 
        { 
            get 
            {
                return Prirevia.Office.Word.Zooms.Create(m_obj.Zooms);
            }
        }
        
        /// <summary>
        /// Table of live Pane wrappers, which Create, Next and Previous all consult.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Pane> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Pane>();
    }
}
#pragma warning restore 1591
