/*
 * Wraps Word styles, the Styles collection and style sheets behind the
 * Prirevia.Office.Framework.Word interfaces. Each class holds its interop object in m_obj and
 * registers a WeakWrapper in a static WrapperDictionary from its private constructor. The
 * finalizer removes that entry, and a static Create looks the COM object up by WeakKey before
 * building a new wrapper. Getters wrap returned COM objects through the matching Create, setters
 * unwrap framework objects through UnderlyingCOMObject, and enum values are cast across by number.
 * Styles also adds Contains, which scans the collection by local name.
 */
namespace Prirevia.Office.Word
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public class Style : IWrapperObject, Prirevia.Office.Framework.Word.Style
    {
        // Fields
        private Microsoft.Office.Interop.Word.Style m_obj;
        private WeakWrapper<Style> m_WeakWrapper;
        private static WrapperDictionary<Style> s_Instances = new WrapperDictionary<Style>();

        // Methods
        private Style(Microsoft.Office.Interop.Word.Style obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Style>(key, this);
            // Registering during construction means a later Create can find this wrapper. Create
            // never constructs without checking s_Instances first.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~Style()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        /// <summary>
        /// Null gives null. For a non-null style the key is built and a Find hit is reused.
        /// Otherwise a new Style is constructed, which registers itself.
        /// </summary>
        public static Style Create(Microsoft.Office.Interop.Word.Style obj)
        {
            Style style = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                style = s_Instances.Find(key);
                if (style == null)
                {
                    style = new Style(obj, key);
                }
            }
            return style;
        }

        /// <summary>
        /// An interop Style is wrapped, and a value already of this wrapper type is returned
        /// unchanged. Everything else, including null and unrelated objects, returns null.
        /// </summary>
        public static Style Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Style))
            {
                return (obj as Style);
            }
            return Create(obj as Microsoft.Office.Interop.Word.Style);
        }

        public void Delete()
        {
            this.m_obj.Delete();
        }

        /// <summary>
        /// Returned as Word gives it, without wrapping, so the caller receives the raw COM value
        /// rather than a framework Style.
        /// </summary>
        public object get_BaseStyle()
        {
            return this.m_obj.get_BaseStyle();
        }

        /// <summary>
        /// Like get_BaseStyle, the linked style comes back as the raw COM value.
        /// </summary>
        public object get_LinkStyle()
        {
            return this.m_obj.get_LinkStyle();
        }

        public object get_NextParagraphStyle()
        {
            return this.m_obj.get_NextParagraphStyle();
        }

        public void LinkToListTemplate(Prirevia.Office.Framework.Word.ListTemplate ListTemplate, ref object ListLevelNumber)
        {
            // The as cast passes null when the template's underlying object is not an interop
            // ListTemplate. A null ListTemplate argument throws before COM is called.
            // ListLevelNumber is forwarded by ref.
            this.m_obj.LinkToListTemplate(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate, ref ListLevelNumber);
        }

        /// <summary>
        /// prop goes by ref straight to Word and is not unwrapped here. It must already be a form
        /// Word accepts, not a framework Style wrapper.
        /// </summary>
        public void set_BaseStyle(ref object prop)
        {
            this.m_obj.set_BaseStyle(ref prop);
        }

        public void set_LinkStyle(ref object prop)
        {
            this.m_obj.set_LinkStyle(ref prop);
        }

        public void set_NextParagraphStyle(ref object prop)
        {
            this.m_obj.set_NextParagraphStyle(ref prop);
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public bool AutomaticallyUpdate
        {
            get
            {
                return this.m_obj.AutomaticallyUpdate;
            }
            set
            {
                this.m_obj.AutomaticallyUpdate = value;
            }
        }

        public Prirevia.Office.Framework.Word.Borders Borders
        {
            get
            {
                return Prirevia.Office.Word.Borders.Create(this.m_obj.Borders);
            }
            set
            {
                // Uses a direct cast rather than as. A value whose underlying object is not
                // interop Borders throws InvalidCastException, and a null value throws before Word
                // is reached.
                this.m_obj.Borders = (Microsoft.Office.Interop.Word.Borders) value.UnderlyingCOMObject;
            }
        }

        public bool BuiltIn
        {
            get
            {
                return this.m_obj.BuiltIn;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public string Description
        {
            get
            {
                return this.m_obj.Description;
            }
        }

        public Prirevia.Office.Framework.Word.Font Font
        {
            get
            {
                return Prirevia.Office.Word.Font.Create(this.m_obj.Font);
            }
            set
            {
                // Same unwrapping as Borders: the framework Font is replaced by its interop object
                // through a direct cast.
                this.m_obj.Font = (Microsoft.Office.Interop.Word.Font) value.UnderlyingCOMObject;
            }
        }

        public Prirevia.Office.Framework.Word.Frame Frame
        {
            get
            {
                return Prirevia.Office.Word.Frame.Create(this.m_obj.Frame);
            }
        }

        public bool Hidden
        {
            get
            {
                return this.m_obj.Hidden;
            }
            set
            {
                this.m_obj.Hidden = value;
            }
        }

        public bool InUse
        {
            get
            {
                return this.m_obj.InUse;
            }
        }

        public Prirevia.Office.Framework.Word.WdLanguageID LanguageID
        {
            get
            {
                // Enum values cross by number only: an interop value n becomes the framework
                // member whose value is n, so both enums must assign the same numbers.
                return (Prirevia.Office.Framework.Word.WdLanguageID)this.m_obj.LanguageID;
            }
            set
            {
                // The reverse cast, again by number. A framework value with no matching interop
                // member is still sent to Word as that integer.
                this.m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDFarEast
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdLanguageID)this.m_obj.LanguageIDFarEast;
            }
            set
            {
                this.m_obj.LanguageIDFarEast = (Microsoft.Office.Interop.Word.WdLanguageID)value;
            }
        }

        public int ListLevelNumber
        {
            get
            {
                return this.m_obj.ListLevelNumber;
            }
        }

        public Prirevia.Office.Framework.Word.ListTemplate ListTemplate
        {
            get
            {
                return Prirevia.Office.Word.ListTemplate.Create(this.m_obj.ListTemplate);
            }
        }

        public bool Locked
        {
            get
            {
                return this.m_obj.Locked;
            }
            set
            {
                this.m_obj.Locked = value;
            }
        }

        public string NameLocal
        {
            get
            {
                return this.m_obj.NameLocal;
            }
            set
            {
                // Changing the local name also changes what Styles.Contains matches, since
                // Contains compares NameLocal.
                this.m_obj.NameLocal = value;
            }
        }

        public int NoProofing
        {
            get
            {
                // Typed int, as Word's property is here. Values pass through unchanged in both
                // directions.
                return this.m_obj.NoProofing;
            }
            set
            {
                this.m_obj.NoProofing = value;
            }
        }

        public bool NoSpaceBetweenParagraphsOfSameStyle
        {
            get
            {
                return this.m_obj.NoSpaceBetweenParagraphsOfSameStyle;
            }
            set
            {
                this.m_obj.NoSpaceBetweenParagraphsOfSameStyle = value;
            }
        }

        public Prirevia.Office.Framework.Word.ParagraphFormat ParagraphFormat
        {
            get
            {
                return Prirevia.Office.Word.ParagraphFormat.Create(this.m_obj.ParagraphFormat);
            }
            set
            {
                this.m_obj.ParagraphFormat = (Microsoft.Office.Interop.Word.ParagraphFormat) value.UnderlyingCOMObject;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public Prirevia.Office.Framework.Word.Shading Shading
        {
            get
            {
                return Prirevia.Office.Word.Shading.Create(this.m_obj.Shading);
            }
        }

        public Prirevia.Office.Framework.Word.TableStyle Table
        {
            get
            {
                return TableStyle.Create(this.m_obj.Table);
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        public Prirevia.Office.Framework.Word.WdStyleType Type
        {
            get
            {
                // Read-only: there is no setter, and the getter only casts Word's value to the
                // framework enum by number.
                return (Prirevia.Office.Framework.Word.WdStyleType)this.m_obj.Type;
            }
        }

        public bool Visibility
        {
            get
            {
                return this.m_obj.Visibility;
            }
            set
            {
                this.m_obj.Visibility = value;
            }
        }
    }

    public class Styles : IWrapperObject, Prirevia.Office.Framework.Word.Styles
    {
        // Fields
        private Microsoft.Office.Interop.Word.Styles m_obj;
        private WeakWrapper<Styles> m_WeakWrapper;
        /// <summary>
        /// Snapshot list replaced by each GetEnumerator call.
        /// </summary>
        private List<Style> m_Enumerable;
        private static WrapperDictionary<Styles> s_Instances = new WrapperDictionary<Styles>();

        // Methods
        private Styles(Microsoft.Office.Interop.Word.Styles obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Styles>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~Styles()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public Prirevia.Office.Framework.Word.Style Add(string Name, ref object Type)
        {
            // Type goes by ref to Word unchanged. The new COM style is wrapped through
            // Style.Create, so it is registered in Style's cache from the start.
            return Style.Create(this.m_obj.Add(Name, ref Type));
        }

        [PrireviaOfficeExtension]
        public bool Contains(string name)
        {
            // Iterates the raw COM styles without wrapping them and returns true at the first
            // style whose NameLocal equals name.
            foreach (Microsoft.Office.Interop.Word.Style style in this.m_obj)
            {
                // String == is ordinal and case-sensitive, so "heading 1" does not match "Heading
                // 1". Only the local name is compared.
                if (style.NameLocal == name)
                {
                    return true;
                }
            }
            // Reached only after every style has been checked, so an empty collection or a miss
            // gives false after one NameLocal read per style.
            return false;
        }

        public static Styles Create(Microsoft.Office.Interop.Word.Styles obj)
        {
            Styles styles = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Same path as Style.Create: null input returns null, a Find hit is reused, and
                // only a miss constructs and registers.
                styles = s_Instances.Find(key);
                if (styles == null)
                {
                    styles = new Styles(obj, key);
                }
            }
            return styles;
        }

        public static Styles Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Styles))
            {
                return (obj as Styles);
            }
            return Create(obj as Microsoft.Office.Interop.Word.Styles);
        }

        public Prirevia.Office.Framework.Word.Style get_Item(ref object Index)
        {
            // Index goes by ref to COM, and the result is wrapped through Style.Create.
            return Style.Create(m_obj.Item(ref Index));
        }

        public IEnumerator GetEnumerator()
        {
            // Wraps every style into a new list before returning, so all styles are visited and
            // wrapped even when the caller stops early.
            this.m_Enumerable = new List<Style>();
            foreach (Microsoft.Office.Interop.Word.Style style in this.m_obj)
            {
                this.m_Enumerable.Add(Style.Create(style));
            }
            return this.m_Enumerable.GetEnumerator();
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }
    }

    public class StyleSheet : IWrapperObject, Prirevia.Office.Framework.Word.StyleSheet
    {
        // Fields
        private Microsoft.Office.Interop.Word.StyleSheet m_obj;
        private WeakWrapper<StyleSheet> m_WeakWrapper;
        private static WrapperDictionary<StyleSheet> s_Instances = new WrapperDictionary<StyleSheet>();

        // Methods
        private StyleSheet(Microsoft.Office.Interop.Word.StyleSheet obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<StyleSheet>(key, this);
            // Same registration as Style, so Create can find a StyleSheet as soon as it is
            // constructed.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~StyleSheet()
        {
            // Removes the registration when the wrapper is finalized, as the other classes do.
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public static StyleSheet Create(Microsoft.Office.Interop.Word.StyleSheet obj)
        {
            StyleSheet sheet = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                sheet = s_Instances.Find(key);
                if (sheet == null)
                {
                    sheet = new StyleSheet(obj, key);
                }
            }
            return sheet;
        }

        public static StyleSheet Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.StyleSheet))
            {
                return (obj as StyleSheet);
            }
            return Create(obj as Microsoft.Office.Interop.Word.StyleSheet);
        }

        public void Delete()
        {
            this.m_obj.Delete();
        }

        public void Move(Prirevia.Office.Framework.Word.WdStyleSheetPrecedence Precedence)
        {
            // Precedence is cast to the interop enum by number before Word moves the sheet.
            this.m_obj.Move((Microsoft.Office.Interop.Word.WdStyleSheetPrecedence)Precedence);
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public string FullName
        {
            get
            {
                return this.m_obj.FullName;
            }
        }

        public int Index
        {
            get
            {
                return this.m_obj.Index;
            }
        }

        public string Name
        {
            get
            {
                return this.m_obj.Name;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public string Path
        {
            get
            {
                return this.m_obj.Path;
            }
        }

        public string Title
        {
            get
            {
                return this.m_obj.Title;
            }
            set
            {
                this.m_obj.Title = value;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        public Prirevia.Office.Framework.Word.WdStyleSheetLinkType Type
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdStyleSheetLinkType)this.m_obj.Type;
            }
            set
            {
                // The setter casts by number, as the getter does, so any framework value reaches
                // Word as its integer.
                this.m_obj.Type = (Microsoft.Office.Interop.Word.WdStyleSheetLinkType)value;
            }
        }
    }
}
