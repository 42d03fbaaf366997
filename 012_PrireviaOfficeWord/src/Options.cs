/*
 * Wraps a Word interop Options COM object behind the Prirevia framework Word Options interface and
 * forwards each member, including the one method, straight to that object. Outside the class,
 * wrappers come only from the static Create factories. These look up a static registry keyed by a
 * WeakKey built from the COM object and construct a new wrapper only when the lookup finds none.
 * The private constructor adds each new wrapper to that registry and the finalizer removes it.
 * Enum members convert between interop and framework enums with explicit numeric casts;
 * Application is rewrapped through its own factory and Parent comes back as the raw COM object.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
     /// <summary>
     /// Satisfies IWrapperObject through UnderlyingCOMObject and the framework Options interface
     /// through the members in the region below; with no public constructor, code outside the class
     /// cannot bypass the registry lookup in Create.
     /// </summary>
     public class Options : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Options
    {
        /// <summary>
        /// Registry shared by every Options wrapper. Create searches it so that one COM object
        /// keeps mapping to one wrapper while its entry is present; the constructor adds entries
        /// and the finalizer removes them, and nothing else in this class touches it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Options> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Options>();

        /// <summary>
        /// Returns null for a null argument without touching the registry. Otherwise it builds a
        /// key for the COM object and asks the registry for a wrapper already stored under it. Only
        /// when Find returns null does it construct a new wrapper, which registers itself under
        /// that same key. A second call with the same COM object therefore returns the first
        /// wrapper, as long as Find matches the key and the entry has not yet been removed.
        /// </summary>
        public static Options Create(Microsoft.Office.Interop.Word.Options obj)
        {
            // Left null on the null-input path, and that null is what the method returns.
            Options wrapper = null;

            if (obj != null)
            {
                // The key is created before the lookup and then handed to the constructor, so on a
                // miss the entry that gets added uses the very key instance that was searched for.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper  = s_Instances.Find(key);
                
                // A miss covers both a COM object that was never wrapped and one whose earlier
                // wrapper has already been finalized and removed; in either case a fresh wrapper
                // is built and registered.
                if (wrapper == null)
                    wrapper = new Options(obj, key);
            }

            return wrapper;
        }

        /// <summary>
        /// Accepts an untyped value. An interop Options object goes through the typed overload and
        /// its registry lookup, and an existing Options wrapper is returned as is. Anything else,
        /// null included, yields null because the as cast fails. For example, passing a wrapper
        /// obtained earlier returns that same reference without building a key.
        /// </summary>
        public static Options Create(object obj)
        {
            // The is test is false for null, so a null argument reaches the as branch and comes
            // back as null.
            if (obj is Microsoft.Office.Interop.Word.Options)
                return Create(obj as Microsoft.Office.Interop.Word.Options);
            else
                return obj as Options;
        }

        /// <summary>
        /// The interop object that every member forwards to. It is set once in the constructor and
        /// exposed through UnderlyingCOMObject; Create never passes null here, so members use it
        /// without a null check.
        /// </summary>
        private Microsoft.Office.Interop.Word.Options m_obj;
        
        /// <summary>
        /// The registry entry built for this wrapper, kept so that the finalizer can remove exactly
        /// the entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<Options> m_WeakWrapper;
        
        /// <summary>
        /// Private so that every wrapper passes through Create's lookup before it is built and
        /// registered.
        /// </summary>
        private Options(Microsoft.Office.Interop.Word.Options obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // Assigned before registration, so any wrapper that becomes reachable through the
            // registry already holds its COM object.
            m_obj = obj;

            // The entry pairs the key Create searched with this wrapper; the same object is stored
            // in m_WeakWrapper for later removal.
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Options>(key, this);
            s_Instances.Add(m_WeakWrapper);            
        }
        
        /// <summary>
        /// Runs when the runtime finalizes the wrapper, on the finalizer thread, and only removes
        /// the registry entry; it makes no call on m_obj. Until this runs, Create can keep
        /// returning this wrapper for the same COM object.
        /// </summary>
        ~Options()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Hands IWrapperObject callers the raw interop object typed as object. If this value is
        /// passed back to Create(object), it takes the interop branch and normally finds this same
        /// wrapper in the registry.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }

        #region Options Members

        /// <summary>
        /// Like every bool member below, the getter reads Word's current value on each access and
        /// the setter writes straight through. Nothing is cached in the wrapper, so a change made
        /// inside Word shows up on the next read.
        /// </summary>
        public bool AddBiDirectionalMarksWhenSavingTextFile
        {
            get
            {
                return this.m_obj.AddBiDirectionalMarksWhenSavingTextFile;
            }
            set
            {
                this.m_obj.AddBiDirectionalMarksWhenSavingTextFile = value;
            }
        }

        /// <summary>
        /// Paired by name with ShowControlCharacters further down; each forwards to its own COM
        /// property, and setting one here never updates the other.
        /// </summary>
        public bool AddControlCharacters
        {
            get
            {
                return this.m_obj.AddControlCharacters;
            }
            set
            {
                this.m_obj.AddControlCharacters = value;
            }
        }

        /// <summary>
        /// Any exception raised by the interop call reaches the caller unchanged, because no member
        /// in this class catches exceptions.
        /// </summary>
        public bool AddHebDoubleQuote
        {
            get
            {
                return this.m_obj.AddHebDoubleQuote;
            }
            set
            {
                this.m_obj.AddHebDoubleQuote = value;
            }
        }

        public bool AllowAccentedUppercase
        {
            get
            {
                return this.m_obj.AllowAccentedUppercase;
            }
            set
            {
                this.m_obj.AllowAccentedUppercase = value;
            }
        }

        public bool AllowClickAndTypeMouse
        {
            get
            {
                return this.m_obj.AllowClickAndTypeMouse;
            }
            set
            {
                this.m_obj.AllowClickAndTypeMouse = value;
            }
        }

        public bool AllowCombinedAuxiliaryForms
        {
            get
            {
                return this.m_obj.AllowCombinedAuxiliaryForms;
            }
            set
            {
                this.m_obj.AllowCombinedAuxiliaryForms = value;
            }
        }

        public bool AllowCompoundNounProcessing
        {
            get
            {
                return this.m_obj.AllowCompoundNounProcessing;
            }
            set
            {
                this.m_obj.AllowCompoundNounProcessing = value;
            }
        }

        public bool AllowDragAndDrop
        {
            get
            {
                return this.m_obj.AllowDragAndDrop;
            }
            set
            {
                this.m_obj.AllowDragAndDrop = value;
            }
        }

        /// <summary>
        /// Separate from BackgroundSave and CreateBackup further down; each setter in this class
        /// writes only the one COM property it names.
        /// </summary>
        public bool AllowFastSave
        {
            get
            {
                return this.m_obj.AllowFastSave;
            }
            set
            {
                this.m_obj.AllowFastSave = value;
            }
        }

        /// <summary>
        /// Forwarded as is; the wrapper does not adjust MeasurementUnit or any other member when
        /// this flag changes.
        /// </summary>
        public bool AllowPixelUnits
        {
            get
            {
                return this.m_obj.AllowPixelUnits;
            }
            set
            {
                this.m_obj.AllowPixelUnits = value;
            }
        }

        public bool AllowReadingMode
        {
            get
            {
                return this.m_obj.AllowReadingMode;
            }
            set
            {
                this.m_obj.AllowReadingMode = value;
            }
        }

        public bool AnimateScreenMovements
        {
            get
            {
                return this.m_obj.AnimateScreenMovements;
            }
            set
            {
                this.m_obj.AnimateScreenMovements = value;
            }
        }

        /// <summary>
        /// Read-only. Each read passes m_obj.Application to the Application wrapper's Create
        /// factory, so this class holds no reference of its own, and the result is whatever that
        /// factory returns for the current interop Application.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public bool ApplyFarEastFontsToAscii
        {
            get
            {
                return this.m_obj.ApplyFarEastFontsToAscii;
            }
            set
            {
                this.m_obj.ApplyFarEastFontsToAscii = value;
            }
        }

        /// <summary>
        /// The getter casts the interop WdAraSpeller to the framework enum of the same name, and
        /// the setter casts back. An explicit enum cast copies the underlying integer, so the
        /// mapping holds only while both enums give each member the same number. A value with no
        /// named member passes through unchanged rather than failing.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdAraSpeller ArabicMode
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdAraSpeller) this.m_obj.ArabicMode;
            }
            set
            {
                this.m_obj.ArabicMode = (Microsoft.Office.Interop.Word.WdAraSpeller)value;
            }
        }

        /// <summary>
        /// Same numeric round trip as ArabicMode, here between the two WdArabicNumeral enums; the
        /// wrapper does not reject a setter value outside the defined members and leaves that to
        /// Word.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdArabicNumeral ArabicNumeral
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdArabicNumeral)this.m_obj.ArabicNumeral;
            }
            set
            {
                this.m_obj.ArabicNumeral = (Microsoft.Office.Interop.Word.WdArabicNumeral)value;
            }
        }

        public bool AutoCreateNewDrawings
        {
            get
            {
                return this.m_obj.AutoCreateNewDrawings;
            }
            set
            {
                this.m_obj.AutoCreateNewDrawings = value;
            }
        }

        /// <summary>
        /// The AutoFormatApply members here and the AutoFormat members after the AsYouType block
        /// each forward their own COM property, distinct from the AutoFormatAsYouType ones. For
        /// example, setting AutoFormatReplaceQuotes leaves AutoFormatAsYouTypeReplaceQuotes
        /// untouched.
        /// </summary>
        public bool AutoFormatApplyBulletedLists
        {
            get
            {
                return this.m_obj.AutoFormatApplyBulletedLists;
            }
            set
            {
                this.m_obj.AutoFormatApplyBulletedLists = value;
            }
        }

        public bool AutoFormatApplyFirstIndents
        {
            get
            {
                return this.m_obj.AutoFormatApplyFirstIndents;
            }
            set
            {
                this.m_obj.AutoFormatApplyFirstIndents = value;
            }
        }

        public bool AutoFormatApplyHeadings
        {
            get
            {
                return this.m_obj.AutoFormatApplyHeadings;
            }
            set
            {
                this.m_obj.AutoFormatApplyHeadings = value;
            }
        }

        /// <summary>
        /// Distinct from AutoFormatApplyBulletedLists above. The wrapper changes only the property
        /// it names, and any coupling between the two is up to Word.
        /// </summary>
        public bool AutoFormatApplyLists
        {
            get
            {
                return this.m_obj.AutoFormatApplyLists;
            }
            set
            {
                this.m_obj.AutoFormatApplyLists = value;
            }
        }

        public bool AutoFormatApplyOtherParas
        {
            get
            {
                return this.m_obj.AutoFormatApplyOtherParas;
            }
            set
            {
                this.m_obj.AutoFormatApplyOtherParas = value;
            }
        }

        /// <summary>
        /// Start of the AutoFormatAsYouType block, which runs to AutoFormatAsYouTypeReplaceSymbols;
        /// each member mirrors one COM bool with no translation or caching.
        /// </summary>
        public bool AutoFormatAsYouTypeApplyBorders
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyBorders;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyBorders = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyBulletedLists
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyBulletedLists;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyBulletedLists = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyClosings
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyClosings;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyClosings = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyDates
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyDates;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyDates = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyFirstIndents
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyFirstIndents;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyFirstIndents = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyHeadings
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyHeadings;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyHeadings = value;
            }
        }

        /// <summary>
        /// Counterpart of AutoFormatAsYouTypeApplyBulletedLists; the two are read and written
        /// independently.
        /// </summary>
        public bool AutoFormatAsYouTypeApplyNumberedLists
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyNumberedLists;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyNumberedLists = value;
            }
        }

        public bool AutoFormatAsYouTypeApplyTables
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeApplyTables;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeApplyTables = value;
            }
        }

        public bool AutoFormatAsYouTypeAutoLetterWizard
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeAutoLetterWizard;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeAutoLetterWizard = value;
            }
        }

        public bool AutoFormatAsYouTypeDefineStyles
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeDefineStyles;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeDefineStyles = value;
            }
        }

        public bool AutoFormatAsYouTypeDeleteAutoSpaces
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeDeleteAutoSpaces;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeDeleteAutoSpaces = value;
            }
        }

        public bool AutoFormatAsYouTypeFormatListItemBeginning
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeFormatListItemBeginning;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeFormatListItemBeginning = value;
            }
        }

        /// <summary>
        /// Not the same COM property as AutoFormatAsYouTypeApplyClosings above despite the close
        /// name; check which one a caller means before swapping them.
        /// </summary>
        public bool AutoFormatAsYouTypeInsertClosings
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeInsertClosings;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeInsertClosings = value;
            }
        }

        public bool AutoFormatAsYouTypeInsertOvers
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeInsertOvers;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeInsertOvers = value;
            }
        }

        public bool AutoFormatAsYouTypeMatchParentheses
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeMatchParentheses;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeMatchParentheses = value;
            }
        }

        /// <summary>
        /// Has a twin, AutoFormatReplaceFarEastDashes, in the later AutoFormat block; the two are
        /// forwarded separately.
        /// </summary>
        public bool AutoFormatAsYouTypeReplaceFarEastDashes
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceFarEastDashes;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceFarEastDashes = value;
            }
        }

        public bool AutoFormatAsYouTypeReplaceFractions
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceFractions;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceFractions = value;
            }
        }

        public bool AutoFormatAsYouTypeReplaceHyperlinks
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceHyperlinks;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceHyperlinks = value;
            }
        }

        public bool AutoFormatAsYouTypeReplaceOrdinals
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceOrdinals;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceOrdinals = value;
            }
        }

        public bool AutoFormatAsYouTypeReplacePlainTextEmphasis
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplacePlainTextEmphasis;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplacePlainTextEmphasis = value;
            }
        }

        public bool AutoFormatAsYouTypeReplaceQuotes
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceQuotes;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceQuotes = value;
            }
        }

        public bool AutoFormatAsYouTypeReplaceSymbols
        {
            get
            {
                return this.m_obj.AutoFormatAsYouTypeReplaceSymbols;
            }
            set
            {
                this.m_obj.AutoFormatAsYouTypeReplaceSymbols = value;
            }
        }

        /// <summary>
        /// Resumes the non-AsYouType AutoFormat members. This one pairs by name with
        /// AutoFormatAsYouTypeDeleteAutoSpaces above, and each setter writes only its own property.
        /// </summary>
        public bool AutoFormatDeleteAutoSpaces
        {
            get
            {
                return this.m_obj.AutoFormatDeleteAutoSpaces;
            }
            set
            {
                this.m_obj.AutoFormatDeleteAutoSpaces = value;
            }
        }

        public bool AutoFormatMatchParentheses
        {
            get
            {
                return this.m_obj.AutoFormatMatchParentheses;
            }
            set
            {
                this.m_obj.AutoFormatMatchParentheses = value;
            }
        }

        public bool AutoFormatPlainTextWordMail
        {
            get
            {
                return this.m_obj.AutoFormatPlainTextWordMail;
            }
            set
            {
                this.m_obj.AutoFormatPlainTextWordMail = value;
            }
        }

        public bool AutoFormatPreserveStyles
        {
            get
            {
                return this.m_obj.AutoFormatPreserveStyles;
            }
            set
            {
                this.m_obj.AutoFormatPreserveStyles = value;
            }
        }

        public bool AutoFormatReplaceFarEastDashes
        {
            get
            {
                return this.m_obj.AutoFormatReplaceFarEastDashes;
            }
            set
            {
                this.m_obj.AutoFormatReplaceFarEastDashes = value;
            }
        }

        public bool AutoFormatReplaceFractions
        {
            get
            {
                return this.m_obj.AutoFormatReplaceFractions;
            }
            set
            {
                this.m_obj.AutoFormatReplaceFractions = value;
            }
        }

        public bool AutoFormatReplaceHyperlinks
        {
            get
            {
                return this.m_obj.AutoFormatReplaceHyperlinks;
            }
            set
            {
                this.m_obj.AutoFormatReplaceHyperlinks = value;
            }
        }

        public bool AutoFormatReplaceOrdinals
        {
            get
            {
                return this.m_obj.AutoFormatReplaceOrdinals;
            }
            set
            {
                this.m_obj.AutoFormatReplaceOrdinals = value;
            }
        }

        public bool AutoFormatReplacePlainTextEmphasis
        {
            get
            {
                return this.m_obj.AutoFormatReplacePlainTextEmphasis;
            }
            set
            {
                this.m_obj.AutoFormatReplacePlainTextEmphasis = value;
            }
        }

        public bool AutoFormatReplaceQuotes
        {
            get
            {
                return this.m_obj.AutoFormatReplaceQuotes;
            }
            set
            {
                this.m_obj.AutoFormatReplaceQuotes = value;
            }
        }

        public bool AutoFormatReplaceSymbols
        {
            get
            {
                return this.m_obj.AutoFormatReplaceSymbols;
            }
            set
            {
                this.m_obj.AutoFormatReplaceSymbols = value;
            }
        }

        public bool AutoKeyboardSwitching
        {
            get
            {
                return this.m_obj.AutoKeyboardSwitching;
            }
            set
            {
                this.m_obj.AutoKeyboardSwitching = value;
            }
        }

        public bool AutoWordSelection
        {
            get
            {
                return this.m_obj.AutoWordSelection;
            }
            set
            {
                this.m_obj.AutoWordSelection = value;
            }
        }

        /// <summary>
        /// BackgroundOpen and BackgroundSave below are independent bool properties, each forwarded
        /// on its own.
        /// </summary>
        public bool BackgroundOpen
        {
            get
            {
                return this.m_obj.BackgroundOpen;
            }
            set
            {
                this.m_obj.BackgroundOpen = value;
            }
        }

        public bool BackgroundSave
        {
            get
            {
                return this.m_obj.BackgroundSave;
            }
            set
            {
                this.m_obj.BackgroundSave = value;
            }
        }

        public bool BlueScreen
        {
            get
            {
                return this.m_obj.BlueScreen;
            }
            set
            {
                this.m_obj.BlueScreen = value;
            }
        }

        /// <summary>
        /// An int passed through unchanged in both directions. The wrapper checks no range, so
        /// whether a value such as 0 or 3 is accepted is decided by the COM setter, and any error
        /// from it reaches the caller.
        /// </summary>
        public int ButtonFieldClicks
        {
            get
            {
                return this.m_obj.ButtonFieldClicks;
            }
            set
            {
                this.m_obj.ButtonFieldClicks = value;
            }
        }

        /// <summary>
        /// Independent of CheckGrammarWithSpelling and CheckSpellingAsYouType below; each setter
        /// writes exactly one COM property.
        /// </summary>
        public bool CheckGrammarAsYouType
        {
            get
            {
                return this.m_obj.CheckGrammarAsYouType;
            }
            set
            {
                this.m_obj.CheckGrammarAsYouType = value;
            }
        }

        public bool CheckGrammarWithSpelling
        {
            get
            {
                return this.m_obj.CheckGrammarWithSpelling;
            }
            set
            {
                this.m_obj.CheckGrammarWithSpelling = value;
            }
        }

        public bool CheckHangulEndings
        {
            get
            {
                return this.m_obj.CheckHangulEndings;
            }
            set
            {
                this.m_obj.CheckHangulEndings = value;
            }
        }

        public bool CheckSpellingAsYouType
        {
            get
            {
                return this.m_obj.CheckSpellingAsYouType;
            }
            set
            {
                this.m_obj.CheckSpellingAsYouType = value;
            }
        }

        /// <summary>
        /// Uses the WdColorIndex enums, unlike DefaultBorderColor, which uses WdColor. Each
        /// property's cast pair must match its own interop type, since a mismatched cast would pass
        /// the number across without any error.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColorIndex CommentsColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.CommentsColor;
            }
            set
            {
                this.m_obj.CommentsColor = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public bool ConfirmConversions
        {
            get
            {
                return this.m_obj.ConfirmConversions;
            }
            set
            {
                this.m_obj.ConfirmConversions = value;
            }
        }

        /// <summary>
        /// Related by name to InterpretHighAnsi further down, which takes an enum; the two are
        /// forwarded separately and the wrapper keeps them in no particular relation.
        /// </summary>
        public bool ConvertHighAnsiToFarEast
        {
            get
            {
                return this.m_obj.ConvertHighAnsiToFarEast;
            }
            set
            {
                this.m_obj.ConvertHighAnsiToFarEast = value;
            }
        }

        public bool CreateBackup
        {
            get
            {
                return this.m_obj.CreateBackup;
            }
            set
            {
                this.m_obj.CreateBackup = value;
            }
        }

        /// <summary>
        /// Read-only int taken from the COM object on each read; this class has no setter for it.
        /// </summary>
        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public bool CtrlClickHyperlinkToOpen
        {
            get
            {
                return this.m_obj.CtrlClickHyperlinkToOpen;
            }
            set
            {
                this.m_obj.CtrlClickHyperlinkToOpen = value;
            }
        }

        /// <summary>
        /// Cast between the two WdCursorMovement enums in each direction, so reading a value and
        /// writing it back hands Word the same number it returned.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdCursorMovement CursorMovement
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdCursorMovement) this.m_obj.CursorMovement;
            }
            set
            {
                this.m_obj.CursorMovement = (Microsoft.Office.Interop.Word.WdCursorMovement)value;
            }
        }

        /// <summary>
        /// Uses the WdColor enums, whose values the casts copy as plain integers. Its sibling
        /// DefaultBorderColorIndex below carries a WdColorIndex instead, and the two are separate
        /// COM properties.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColor DefaultBorderColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColor)this.m_obj.DefaultBorderColor;
            }
            set
            {
                this.m_obj.DefaultBorderColor = (Microsoft.Office.Interop.Word.WdColor)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdColorIndex DefaultBorderColorIndex
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.DefaultBorderColorIndex;
            }
            set
            {
                this.m_obj.DefaultBorderColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        /// <summary>
        /// Line style here and line width below are separate enum properties; setting a style does
        /// not set a width in the wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdLineStyle DefaultBorderLineStyle
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdLineStyle)this.m_obj.DefaultBorderLineStyle;
            }
            set
            {
                this.m_obj.DefaultBorderLineStyle = (Microsoft.Office.Interop.Word.WdLineStyle)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdLineWidth DefaultBorderLineWidth
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdLineWidth)this.m_obj.DefaultBorderLineWidth;
            }
            set
            {
                this.m_obj.DefaultBorderLineWidth = (Microsoft.Office.Interop.Word.WdLineWidth)value;
            }
        }

        /// <summary>
        /// String passed straight through. The wrapper does not check for null or empty and does
        /// not trim, so any such value reaches the COM setter as given.
        /// </summary>
        public string DefaultEPostageApp
        {
            get
            {
                return this.m_obj.DefaultEPostageApp;
            }
            set
            {
                this.m_obj.DefaultEPostageApp = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdColorIndex DefaultHighlightColorIndex
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.DefaultHighlightColorIndex;
            }
            set
            {
                this.m_obj.DefaultHighlightColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdOpenFormat DefaultOpenFormat
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdOpenFormat)this.m_obj.DefaultOpenFormat;
            }
            set
            {
                this.m_obj.DefaultOpenFormat = (Microsoft.Office.Interop.Word.WdOpenFormat)value;
            }
        }

        /// <summary>
        /// The only member here whose enum comes from the Office core library rather than Word
        /// interop. The getter casts Microsoft.Office.Core.MsoEncoding to the framework Core
        /// MsoEncoding, and the setter casts back, again copying the integer code.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoEncoding DefaultTextEncoding
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoEncoding)this.m_obj.DefaultTextEncoding;
            }
            set
            {
                this.m_obj.DefaultTextEncoding = (Microsoft.Office.Core.MsoEncoding)value;
            }
        }

        /// <summary>
        /// DefaultTray takes a string and DefaultTrayID below takes an int; both are forwarded
        /// without any translation between the two forms in this wrapper.
        /// </summary>
        public string DefaultTray
        {
            get
            {
                return this.m_obj.DefaultTray;
            }
            set
            {
                this.m_obj.DefaultTray = value;
            }
        }

        public int DefaultTrayID
        {
            get
            {
                return this.m_obj.DefaultTrayID;
            }
            set
            {
                this.m_obj.DefaultTrayID = value;
            }
        }

        /// <summary>
        /// The DeletedText, InsertedText, RevisedLines and RevisedProperties members each pair a
        /// WdColorIndex colour property with a mark property of its own enum type; each cast must
        /// name the enum that matches its property.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColorIndex DeletedTextColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.DeletedTextColor;
            }
            set
            {
                this.m_obj.DeletedTextColor = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdDeletedTextMark DeletedTextMark
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdDeletedTextMark)this.m_obj.DeletedTextMark;
            }
            set
            {
                this.m_obj.DeletedTextMark = (Microsoft.Office.Interop.Word.WdDeletedTextMark)value;
            }
        }

        /// <summary>
        /// Unlike the nearby colour members, it uses WdColor rather than WdColorIndex.
        /// UseDiffDiacColor and ShowDiacritics further down are forwarded separately from it.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdColor DiacriticColorVal
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColor)this.m_obj.DiacriticColorVal;
            }
            set
            {
                this.m_obj.DiacriticColorVal = (Microsoft.Office.Interop.Word.WdColor)value;
            }
        }

        /// <summary>
        /// Enum counterpart of the bool DisableFeaturesbyDefault just below; the wrapper sets each
        /// on its own and does not derive one from the other.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdDisableFeaturesIntroducedAfter DisableFeaturesIntroducedAfterbyDefault
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdDisableFeaturesIntroducedAfter)this.m_obj.DisableFeaturesIntroducedAfterbyDefault;
            }
            set
            {
                this.m_obj.DisableFeaturesIntroducedAfterbyDefault = (Microsoft.Office.Interop.Word.WdDisableFeaturesIntroducedAfter)value;
            }
        }

        public bool DisableFeaturesbyDefault
        {
            get
            {
                return this.m_obj.DisableFeaturesbyDefault;
            }
            set
            {
                this.m_obj.DisableFeaturesbyDefault = value;
            }
        }

        /// <summary>
        /// Grid display here is separate from the grid distance and origin floats and from
        /// SnapToGrid further down.
        /// </summary>
        public bool DisplayGridLines
        {
            get
            {
                return this.m_obj.DisplayGridLines;
            }
            set
            {
                this.m_obj.DisplayGridLines = value;
            }
        }

        public bool DisplayPasteOptions
        {
            get
            {
                return this.m_obj.DisplayPasteOptions;
            }
            set
            {
                this.m_obj.DisplayPasteOptions = value;
            }
        }

        public bool DisplaySmartTagButtons
        {
            get
            {
                return this.m_obj.DisplaySmartTagButtons;
            }
            set
            {
                this.m_obj.DisplaySmartTagButtons = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdDocumentViewDirection DocumentViewDirection
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdDocumentViewDirection)this.m_obj.DocumentViewDirection;
            }
            set
            {
                this.m_obj.DocumentViewDirection = (Microsoft.Office.Interop.Word.WdDocumentViewDirection)value;
            }
        }

        public bool EnableHangulHanjaRecentOrdering
        {
            get
            {
                return this.m_obj.EnableHangulHanjaRecentOrdering;
            }
            set
            {
                this.m_obj.EnableHangulHanjaRecentOrdering = value;
            }
        }

        public bool EnableMisusedWordsDictionary
        {
            get
            {
                return this.m_obj.EnableMisusedWordsDictionary;
            }
            set
            {
                this.m_obj.EnableMisusedWordsDictionary = value;
            }
        }

        public bool EnableSound
        {
            get
            {
                return this.m_obj.EnableSound;
            }
            set
            {
                this.m_obj.EnableSound = value;
            }
        }

        /// <summary>
        /// Read-only report from the COM object; this class has no setter for it.
        /// </summary>
        public bool EnvelopeFeederInstalled
        {
            get
            {
                return this.m_obj.EnvelopeFeederInstalled;
            }
        }

        public bool FormatScanning
        {
            get
            {
                return this.m_obj.FormatScanning;
            }
            set
            {
                this.m_obj.FormatScanning = value;
            }
        }

        /// <summary>
        /// Float passed through without conversion or range check, so a value such as 9.5 is sent
        /// as given. The vertical and origin members below follow the same pattern.
        /// </summary>
        public float GridDistanceHorizontal
        {
            get
            {
                return this.m_obj.GridDistanceHorizontal;
            }
            set
            {
                this.m_obj.GridDistanceHorizontal = value;
            }
        }

        public float GridDistanceVertical
        {
            get
            {
                return this.m_obj.GridDistanceVertical;
            }
            set
            {
                this.m_obj.GridDistanceVertical = value;
            }
        }

        /// <summary>
        /// Origin values are independent of the distance values above; changing an origin does not
        /// rescale a distance in the wrapper.
        /// </summary>
        public float GridOriginHorizontal
        {
            get
            {
                return this.m_obj.GridOriginHorizontal;
            }
            set
            {
                this.m_obj.GridOriginHorizontal = value;
            }
        }

        public float GridOriginVertical
        {
            get
            {
                return this.m_obj.GridOriginVertical;
            }
            set
            {
                this.m_obj.GridOriginVertical = value;
            }
        }

        /// <summary>
        /// Hangul and Hanja settings are spread over this bool, EnableHangulHanjaRecentOrdering,
        /// CheckHangulEndings and MultipleWordConversionsMode, each forwarded alone.
        /// </summary>
        public bool HangulHanjaFastConversion
        {
            get
            {
                return this.m_obj.HangulHanjaFastConversion;
            }
            set
            {
                this.m_obj.HangulHanjaFastConversion = value;
            }
        }

        /// <summary>
        /// Casts between the two WdHebSpellStart enums, with the same numeric round trip as
        /// ArabicMode.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdHebSpellStart HebrewMode
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdHebSpellStart)this.m_obj.HebrewMode;
            }
            set
            {
                this.m_obj.HebrewMode = (Microsoft.Office.Interop.Word.WdHebSpellStart)value;
            }
        }

        public bool IMEAutomaticControl
        {
            get
            {
                return this.m_obj.IMEAutomaticControl;
            }
            set
            {
                this.m_obj.IMEAutomaticControl = value;
            }
        }

        /// <summary>
        /// Distinct from Overtype further down; each is a separate COM property.
        /// </summary>
        public bool INSKeyForPaste
        {
            get
            {
                return this.m_obj.INSKeyForPaste;
            }
            set
            {
                this.m_obj.INSKeyForPaste = value;
            }
        }

        public bool IgnoreInternetAndFileAddresses
        {
            get
            {
                return this.m_obj.IgnoreInternetAndFileAddresses;
            }
            set
            {
                this.m_obj.IgnoreInternetAndFileAddresses = value;
            }
        }

        public bool IgnoreMixedDigits
        {
            get
            {
                return this.m_obj.IgnoreMixedDigits;
            }
            set
            {
                this.m_obj.IgnoreMixedDigits = value;
            }
        }

        public bool IgnoreUppercase
        {
            get
            {
                return this.m_obj.IgnoreUppercase;
            }
            set
            {
                this.m_obj.IgnoreUppercase = value;
            }
        }

        public bool InlineConversion
        {
            get
            {
                return this.m_obj.InlineConversion;
            }
            set
            {
                this.m_obj.InlineConversion = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdColorIndex InsertedTextColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.InsertedTextColor;
            }
            set
            {
                this.m_obj.InsertedTextColor = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdInsertedTextMark InsertedTextMark
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdInsertedTextMark)this.m_obj.InsertedTextMark;
            }
            set
            {
                this.m_obj.InsertedTextMark = (Microsoft.Office.Interop.Word.WdInsertedTextMark)value;
            }
        }

        /// <summary>
        /// Casts WdHighAnsiText both ways; a setter value is not checked against the enum's named
        /// members before it reaches Word.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdHighAnsiText InterpretHighAnsi
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdHighAnsiText)this.m_obj.InterpretHighAnsi;
            }
            set
            {
                this.m_obj.InterpretHighAnsi = (Microsoft.Office.Interop.Word.WdHighAnsiText)value;
            }
        }

        /// <summary>
        /// Separate from DisplaySmartTagButtons above; each smart-tag flag is forwarded
        /// independently.
        /// </summary>
        public bool LabelSmartTags
        {
            get
            {
                return this.m_obj.LabelSmartTags;
            }
            set
            {
                this.m_obj.LabelSmartTags = value;
            }
        }

        public bool LocalNetworkFile
        {
            get
            {
                return this.m_obj.LocalNetworkFile;
            }
            set
            {
                this.m_obj.LocalNetworkFile = value;
            }
        }

        public bool MapPaperSize
        {
            get
            {
                return this.m_obj.MapPaperSize;
            }
            set
            {
                this.m_obj.MapPaperSize = value;
            }
        }

        /// <summary>
        /// Start of the MatchFuzzy block, eighteen bool properties running to MatchFuzzyZJ, each
        /// forwarded one-to-one. The names stand exactly as the interop library spells them, so a
        /// rename here would break the forwarding call.
        /// </summary>
        public bool MatchFuzzyAY
        {
            get
            {
                return this.m_obj.MatchFuzzyAY;
            }
            set
            {
                this.m_obj.MatchFuzzyAY = value;
            }
        }

        public bool MatchFuzzyBV
        {
            get
            {
                return this.m_obj.MatchFuzzyBV;
            }
            set
            {
                this.m_obj.MatchFuzzyBV = value;
            }
        }

        public bool MatchFuzzyByte
        {
            get
            {
                return this.m_obj.MatchFuzzyByte;
            }
            set
            {
                this.m_obj.MatchFuzzyByte = value;
            }
        }

        public bool MatchFuzzyCase
        {
            get
            {
                return this.m_obj.MatchFuzzyCase;
            }
            set
            {
                this.m_obj.MatchFuzzyCase = value;
            }
        }

        public bool MatchFuzzyDZ
        {
            get
            {
                return this.m_obj.MatchFuzzyDZ;
            }
            set
            {
                this.m_obj.MatchFuzzyDZ = value;
            }
        }

        public bool MatchFuzzyDash
        {
            get
            {
                return this.m_obj.MatchFuzzyDash;
            }
            set
            {
                this.m_obj.MatchFuzzyDash = value;
            }
        }

        public bool MatchFuzzyHF
        {
            get
            {
                return this.m_obj.MatchFuzzyHF;
            }
            set
            {
                this.m_obj.MatchFuzzyHF = value;
            }
        }

        public bool MatchFuzzyHiragana
        {
            get
            {
                return this.m_obj.MatchFuzzyHiragana;
            }
            set
            {
                this.m_obj.MatchFuzzyHiragana = value;
            }
        }

        public bool MatchFuzzyIterationMark
        {
            get
            {
                return this.m_obj.MatchFuzzyIterationMark;
            }
            set
            {
                this.m_obj.MatchFuzzyIterationMark = value;
            }
        }

        public bool MatchFuzzyKanji
        {
            get
            {
                return this.m_obj.MatchFuzzyKanji;
            }
            set
            {
                this.m_obj.MatchFuzzyKanji = value;
            }
        }

        public bool MatchFuzzyKiKu
        {
            get
            {
                return this.m_obj.MatchFuzzyKiKu;
            }
            set
            {
                this.m_obj.MatchFuzzyKiKu = value;
            }
        }

        public bool MatchFuzzyOldKana
        {
            get
            {
                return this.m_obj.MatchFuzzyOldKana;
            }
            set
            {
                this.m_obj.MatchFuzzyOldKana = value;
            }
        }

        public bool MatchFuzzyProlongedSoundMark
        {
            get
            {
                return this.m_obj.MatchFuzzyProlongedSoundMark;
            }
            set
            {
                this.m_obj.MatchFuzzyProlongedSoundMark = value;
            }
        }

        public bool MatchFuzzyPunctuation
        {
            get
            {
                return this.m_obj.MatchFuzzyPunctuation;
            }
            set
            {
                this.m_obj.MatchFuzzyPunctuation = value;
            }
        }

        public bool MatchFuzzySmallKana
        {
            get
            {
                return this.m_obj.MatchFuzzySmallKana;
            }
            set
            {
                this.m_obj.MatchFuzzySmallKana = value;
            }
        }

        public bool MatchFuzzySpace
        {
            get
            {
                return this.m_obj.MatchFuzzySpace;
            }
            set
            {
                this.m_obj.MatchFuzzySpace = value;
            }
        }

        public bool MatchFuzzyTC
        {
            get
            {
                return this.m_obj.MatchFuzzyTC;
            }
            set
            {
                this.m_obj.MatchFuzzyTC = value;
            }
        }

        public bool MatchFuzzyZJ
        {
            get
            {
                return this.m_obj.MatchFuzzyZJ;
            }
            set
            {
                this.m_obj.MatchFuzzyZJ = value;
            }
        }

        /// <summary>
        /// Cast between the two WdMeasurementUnits enums. The float grid members above are passed
        /// through without reference to this setting, so the wrapper converts no units when it
        /// changes.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdMeasurementUnits MeasurementUnit
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdMeasurementUnits)this.m_obj.MeasurementUnit;
            }
            set
            {
                this.m_obj.MeasurementUnit = (Microsoft.Office.Interop.Word.WdMeasurementUnits)value;
            }
        }

        /// <summary>
        /// Casts between the two WdMonthNames enums, copying the integer value in both directions.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdMonthNames MonthNames
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdMonthNames)this.m_obj.MonthNames;
            }
            set
            {
                this.m_obj.MonthNames = (Microsoft.Office.Interop.Word.WdMonthNames)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdMultipleWordConversionsMode MultipleWordConversionsMode
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdMultipleWordConversionsMode)this.m_obj.MultipleWordConversionsMode;
            }
            set
            {
                this.m_obj.MultipleWordConversionsMode = (Microsoft.Office.Interop.Word.WdMultipleWordConversionsMode)value;
            }
        }

        public bool OptimizeForWord97byDefault
        {
            get
            {
                return this.m_obj.OptimizeForWord97byDefault;
            }
            set
            {
                this.m_obj.OptimizeForWord97byDefault = value;
            }
        }

        public bool Overtype
        {
            get
            {
                return this.m_obj.Overtype;
            }
            set
            {
                this.m_obj.Overtype = value;
            }
        }

        public bool Pagination
        {
            get
            {
                return this.m_obj.Pagination;
            }
            set
            {
                this.m_obj.Pagination = value;
            }
        }

        /// <summary>
        /// Returns the raw COM parent typed as object, not a wrapper, in contrast to Application,
        /// which is rewrapped. Callers that need a framework object must wrap it themselves.
        /// </summary>
        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        /// <summary>
        /// The Paste members from here to PasteSmartStyleBehavior forward one COM bool each;
        /// PasteSmartCutPaste is a different property from SmartCutPaste further down.
        /// </summary>
        public bool PasteAdjustParagraphSpacing
        {
            get
            {
                return this.m_obj.PasteAdjustParagraphSpacing;
            }
            set
            {
                this.m_obj.PasteAdjustParagraphSpacing = value;
            }
        }

        public bool PasteAdjustTableFormatting
        {
            get
            {
                return this.m_obj.PasteAdjustTableFormatting;
            }
            set
            {
                this.m_obj.PasteAdjustTableFormatting = value;
            }
        }

        public bool PasteAdjustWordSpacing
        {
            get
            {
                return this.m_obj.PasteAdjustWordSpacing;
            }
            set
            {
                this.m_obj.PasteAdjustWordSpacing = value;
            }
        }

        public bool PasteMergeFromPPT
        {
            get
            {
                return this.m_obj.PasteMergeFromPPT;
            }
            set
            {
                this.m_obj.PasteMergeFromPPT = value;
            }
        }

        public bool PasteMergeFromXL
        {
            get
            {
                return this.m_obj.PasteMergeFromXL;
            }
            set
            {
                this.m_obj.PasteMergeFromXL = value;
            }
        }

        public bool PasteMergeLists
        {
            get
            {
                return this.m_obj.PasteMergeLists;
            }
            set
            {
                this.m_obj.PasteMergeLists = value;
            }
        }

        public bool PasteSmartCutPaste
        {
            get
            {
                return this.m_obj.PasteSmartCutPaste;
            }
            set
            {
                this.m_obj.PasteSmartCutPaste = value;
            }
        }

        public bool PasteSmartStyleBehavior
        {
            get
            {
                return this.m_obj.PasteSmartStyleBehavior;
            }
            set
            {
                this.m_obj.PasteSmartStyleBehavior = value;
            }
        }

        /// <summary>
        /// String pass-through like DefaultEPostageApp, with no null or empty check in the wrapper.
        /// </summary>
        public string PictureEditor
        {
            get
            {
                return this.m_obj.PictureEditor;
            }
            set
            {
                this.m_obj.PictureEditor = value;
            }
        }

        /// <summary>
        /// Casts between the two WdWrapTypeMerged enums, copying the integer value each way.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdWrapTypeMerged PictureWrapType
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdWrapTypeMerged)this.m_obj.PictureWrapType;
            }
            set
            {
                this.m_obj.PictureWrapType = (Microsoft.Office.Interop.Word.WdWrapTypeMerged)value;
            }
        }

        /// <summary>
        /// PrintBackground and PrintBackgrounds just below are two distinct COM properties that
        /// differ only by the final s. Each forwards to the one spelled the same way, so a slip
        /// while editing would silently target the other.
        /// </summary>
        public bool PrintBackground
        {
            get
            {
                return this.m_obj.PrintBackground;
            }
            set
            {
                this.m_obj.PrintBackground = value;
            }
        }

        public bool PrintBackgrounds
        {
            get
            {
                return this.m_obj.PrintBackgrounds;
            }
            set
            {
                this.m_obj.PrintBackgrounds = value;
            }
        }

        public bool PrintComments
        {
            get
            {
                return this.m_obj.PrintComments;
            }
            set
            {
                this.m_obj.PrintComments = value;
            }
        }

        public bool PrintDraft
        {
            get
            {
                return this.m_obj.PrintDraft;
            }
            set
            {
                this.m_obj.PrintDraft = value;
            }
        }

        public bool PrintDrawingObjects
        {
            get
            {
                return this.m_obj.PrintDrawingObjects;
            }
            set
            {
                this.m_obj.PrintDrawingObjects = value;
            }
        }

        /// <summary>
        /// Even and odd page ordering use separate properties; PrintOddPagesInAscendingOrder
        /// follows further down and is set independently.
        /// </summary>
        public bool PrintEvenPagesInAscendingOrder
        {
            get
            {
                return this.m_obj.PrintEvenPagesInAscendingOrder;
            }
            set
            {
                this.m_obj.PrintEvenPagesInAscendingOrder = value;
            }
        }

        public bool PrintFieldCodes
        {
            get
            {
                return this.m_obj.PrintFieldCodes;
            }
            set
            {
                this.m_obj.PrintFieldCodes = value;
            }
        }

        public bool PrintHiddenText
        {
            get
            {
                return this.m_obj.PrintHiddenText;
            }
            set
            {
                this.m_obj.PrintHiddenText = value;
            }
        }

        public bool PrintOddPagesInAscendingOrder
        {
            get
            {
                return this.m_obj.PrintOddPagesInAscendingOrder;
            }
            set
            {
                this.m_obj.PrintOddPagesInAscendingOrder = value;
            }
        }

        public bool PrintProperties
        {
            get
            {
                return this.m_obj.PrintProperties;
            }
            set
            {
                this.m_obj.PrintProperties = value;
            }
        }

        public bool PrintReverse
        {
            get
            {
                return this.m_obj.PrintReverse;
            }
            set
            {
                this.m_obj.PrintReverse = value;
            }
        }

        public bool PrintXMLTag
        {
            get
            {
                return this.m_obj.PrintXMLTag;
            }
            set
            {
                this.m_obj.PrintXMLTag = value;
            }
        }

        public bool PromptUpdateStyle
        {
            get
            {
                return this.m_obj.PromptUpdateStyle;
            }
            set
            {
                this.m_obj.PromptUpdateStyle = value;
            }
        }

        public bool RTFInClipboard
        {
            get
            {
                return this.m_obj.RTFInClipboard;
            }
            set
            {
                this.m_obj.RTFInClipboard = value;
            }
        }

        public bool ReplaceSelection
        {
            get
            {
                return this.m_obj.ReplaceSelection;
            }
            set
            {
                this.m_obj.ReplaceSelection = value;
            }
        }

        public Prirevia.Office.Framework.Word.WdColorIndex RevisedLinesColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.RevisedLinesColor;
            }
            set
            {
                this.m_obj.RevisedLinesColor = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdRevisedLinesMark RevisedLinesMark
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdRevisedLinesMark)this.m_obj.RevisedLinesMark;
            }
            set
            {
                this.m_obj.RevisedLinesMark = (Microsoft.Office.Interop.Word.WdRevisedLinesMark)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdColorIndex RevisedPropertiesColor
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdColorIndex)this.m_obj.RevisedPropertiesColor;
            }
            set
            {
                this.m_obj.RevisedPropertiesColor = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public Prirevia.Office.Framework.Word.WdRevisedPropertiesMark RevisedPropertiesMark
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdRevisedPropertiesMark)this.m_obj.RevisedPropertiesMark;
            }
            set
            {
                this.m_obj.RevisedPropertiesMark = (Microsoft.Office.Interop.Word.WdRevisedPropertiesMark)value;
            }
        }

        /// <summary>
        /// Casts between the two WdRevisionsBalloonPrintOrientation enums, with no check against
        /// the named members.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdRevisionsBalloonPrintOrientation RevisionsBalloonPrintOrientation
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdRevisionsBalloonPrintOrientation)this.m_obj.RevisionsBalloonPrintOrientation;
            }
            set
            {
                this.m_obj.RevisionsBalloonPrintOrientation = (Microsoft.Office.Interop.Word.WdRevisionsBalloonPrintOrientation)value;
            }
        }

        /// <summary>
        /// Int pass-through with no validation. A value such as 0 or a negative number goes to the
        /// COM setter unchanged, and any error it raises propagates.
        /// </summary>
        public int SaveInterval
        {
            get
            {
                return this.m_obj.SaveInterval;
            }
            set
            {
                this.m_obj.SaveInterval = value;
            }
        }

        public bool SaveNormalPrompt
        {
            get
            {
                return this.m_obj.SaveNormalPrompt;
            }
            set
            {
                this.m_obj.SaveNormalPrompt = value;
            }
        }

        /// <summary>
        /// SaveNormalPrompt above and this property are separate bools, each forwarded without
        /// reference to the other.
        /// </summary>
        public bool SavePropertiesPrompt
        {
            get
            {
                return this.m_obj.SavePropertiesPrompt;
            }
            set
            {
                this.m_obj.SavePropertiesPrompt = value;
            }
        }

        public bool SendMailAttach
        {
            get
            {
                return this.m_obj.SendMailAttach;
            }
            set
            {
                this.m_obj.SendMailAttach = value;
            }
        }

        public bool SequenceCheck
        {
            get
            {
                return this.m_obj.SequenceCheck;
            }
            set
            {
                this.m_obj.SequenceCheck = value;
            }
        }

        /// <summary>
        /// Forwards all six arguments by reference to the interop method of the same name, in the
        /// same order. Because they are ref parameters, any value the COM call writes back lands in
        /// the caller's variables.
        /// </summary>
        public void SetWPHelpOptions(ref object CommandKeyHelp, ref object DocNavigationKeys, ref object MouseSimulation, ref object DemoGuidance, ref object DemoSpeed, ref object HelpType)
        {
            this.m_obj.SetWPHelpOptions(ref CommandKeyHelp, ref DocNavigationKeys, ref MouseSimulation, ref DemoGuidance, ref DemoSpeed, ref HelpType);
        }

        public bool ShortMenuNames
        {
            get
            {
                return this.m_obj.ShortMenuNames;
            }
            set
            {
                this.m_obj.ShortMenuNames = value;
            }
        }

        public bool ShowControlCharacters
        {
            get
            {
                return this.m_obj.ShowControlCharacters;
            }
            set
            {
                this.m_obj.ShowControlCharacters = value;
            }
        }

        public bool ShowDiacritics
        {
            get
            {
                return this.m_obj.ShowDiacritics;
            }
            set
            {
                this.m_obj.ShowDiacritics = value;
            }
        }

        public bool ShowFormatError
        {
            get
            {
                return this.m_obj.ShowFormatError;
            }
            set
            {
                this.m_obj.ShowFormatError = value;
            }
        }

        public bool ShowMarkupOpenSave
        {
            get
            {
                return this.m_obj.ShowMarkupOpenSave;
            }
            set
            {
                this.m_obj.ShowMarkupOpenSave = value;
            }
        }

        public bool ShowReadabilityStatistics
        {
            get
            {
                return this.m_obj.ShowReadabilityStatistics;
            }
            set
            {
                this.m_obj.ShowReadabilityStatistics = value;
            }
        }

        public bool SmartCursoring
        {
            get
            {
                return this.m_obj.SmartCursoring;
            }
            set
            {
                this.m_obj.SmartCursoring = value;
            }
        }

        public bool SmartCutPaste
        {
            get
            {
                return this.m_obj.SmartCutPaste;
            }
            set
            {
                this.m_obj.SmartCutPaste = value;
            }
        }

        public bool SmartParaSelection
        {
            get
            {
                return this.m_obj.SmartParaSelection;
            }
            set
            {
                this.m_obj.SmartParaSelection = value;
            }
        }

        /// <summary>
        /// Bool companion to the grid floats above; snapping to the grid here and SnapToShapes
        /// below are set independently.
        /// </summary>
        public bool SnapToGrid
        {
            get
            {
                return this.m_obj.SnapToGrid;
            }
            set
            {
                this.m_obj.SnapToGrid = value;
            }
        }

        public bool SnapToShapes
        {
            get
            {
                return this.m_obj.SnapToShapes;
            }
            set
            {
                this.m_obj.SnapToShapes = value;
            }
        }

        public bool StoreRSIDOnSave
        {
            get
            {
                return this.m_obj.StoreRSIDOnSave;
            }
            set
            {
                this.m_obj.StoreRSIDOnSave = value;
            }
        }

        public bool StrictFinalYaa
        {
            get
            {
                return this.m_obj.StrictFinalYaa;
            }
            set
            {
                this.m_obj.StrictFinalYaa = value;
            }
        }

        public bool StrictInitialAlefHamza
        {
            get
            {
                return this.m_obj.StrictInitialAlefHamza;
            }
            set
            {
                this.m_obj.StrictInitialAlefHamza = value;
            }
        }

        /// <summary>
        /// Independent of SuggestSpellingCorrections below; the wrapper sets each without
        /// consulting the other.
        /// </summary>
        public bool SuggestFromMainDictionaryOnly
        {
            get
            {
                return this.m_obj.SuggestFromMainDictionaryOnly;
            }
            set
            {
                this.m_obj.SuggestFromMainDictionaryOnly = value;
            }
        }

        public bool SuggestSpellingCorrections
        {
            get
            {
                return this.m_obj.SuggestSpellingCorrections;
            }
            set
            {
                this.m_obj.SuggestSpellingCorrections = value;
            }
        }

        public bool TabIndentKey
        {
            get
            {
                return this.m_obj.TabIndentKey;
            }
            set
            {
                this.m_obj.TabIndentKey = value;
            }
        }

        public bool TypeNReplace
        {
            get
            {
                return this.m_obj.TypeNReplace;
            }
            set
            {
                this.m_obj.TypeNReplace = value;
            }
        }

        public bool UpdateFieldsAtPrint
        {
            get
            {
                return this.m_obj.UpdateFieldsAtPrint;
            }
            set
            {
                this.m_obj.UpdateFieldsAtPrint = value;
            }
        }

        /// <summary>
        /// Link updating on open and on print are two COM properties forwarded separately, and both
        /// differ from UpdateFieldsAtPrint above.
        /// </summary>
        public bool UpdateLinksAtOpen
        {
            get
            {
                return this.m_obj.UpdateLinksAtOpen;
            }
            set
            {
                this.m_obj.UpdateLinksAtOpen = value;
            }
        }

        public bool UpdateLinksAtPrint
        {
            get
            {
                return this.m_obj.UpdateLinksAtPrint;
            }
            set
            {
                this.m_obj.UpdateLinksAtPrint = value;
            }
        }

        /// <summary>
        /// Forwarded without consulting MeasurementUnit; the wrapper does not reconcile the two.
        /// </summary>
        public bool UseCharacterUnit
        {
            get
            {
                return this.m_obj.UseCharacterUnit;
            }
            set
            {
                this.m_obj.UseCharacterUnit = value;
            }
        }

        public bool UseDiffDiacColor
        {
            get
            {
                return this.m_obj.UseDiffDiacColor;
            }
            set
            {
                this.m_obj.UseDiffDiacColor = value;
            }
        }

        public bool UseGermanSpellingReform
        {
            get
            {
                return this.m_obj.UseGermanSpellingReform;
            }
            set
            {
                this.m_obj.UseGermanSpellingReform = value;
            }
        }

        public bool VirusProtection
        {
            get
            {
                return this.m_obj.VirusProtection;
            }
            set
            {
                this.m_obj.VirusProtection = value;
            }
        }

        /// <summary>
        /// Cast pair between the two WdVisualSelection enums, copying the integer value in both
        /// directions.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdVisualSelection VisualSelection
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdVisualSelection)this.m_obj.VisualSelection;
            }
            set
            {
                this.m_obj.VisualSelection = (Microsoft.Office.Interop.Word.WdVisualSelection)value;
            }
        }

        /// <summary>
        /// WPDocNavKeys and WPHelp are plain bool properties. SetWPHelpOptions above sets its
        /// options in one call, and the wrapper does not keep these properties in step with it.
        /// </summary>
        public bool WPDocNavKeys
        {
            get
            {
                return this.m_obj.WPDocNavKeys;
            }
            set
            {
                this.m_obj.WPDocNavKeys = value;
            }
        }

        public bool WPHelp
        {
            get
            {
                return this.m_obj.WPHelp;
            }
            set
            {
                this.m_obj.WPHelp = value;
            }
        }

        /// <summary>
        /// Last member of the region; like the others, it forwards one COM bool with no caching.
        /// </summary>
        public bool WarnBeforeSavingPrintingSendingMarkup
        {
            get
            {
                return this.m_obj.WarnBeforeSavingPrintingSendingMarkup;
            }
            set
            {
                this.m_obj.WarnBeforeSavingPrintingSendingMarkup = value;
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
