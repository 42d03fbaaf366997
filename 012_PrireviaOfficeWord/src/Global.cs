/*
 * Wraps Word's interop Global object behind the framework's Global interface, using the shared
 * registry scheme. Create reuses the wrapper registered under a WeakKey for the COM object or
 * builds and registers one, and the finalizer removes it. Methods forward to the COM object, some
 * directly and some through a cast to the _Global interface; unit conversions, DDE calls and key
 * lookups return Word's answers as given. Properties that return Word objects wrap them through
 * each type's Create. Object-typed ones such as Parent, MacroContainer, CustomizationContext and
 * WordBasic hand back the raw COM value.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Global : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Global
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null. Otherwise the registry is checked under the object's key before a new
        /// wrapper is built and registered.
        /// </summary>
        public static Global Create(Microsoft.Office.Interop.Word.Global obj)
        {
            Global wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new Global(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// Values that are not an interop Global are cast to this wrapper type, so an existing
        /// Global wrapper is returned unchanged and null or anything else gives null.
        /// </summary>
        public static Global Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.Global == null)
                return obj as Global;
            return Create(obj as Microsoft.Office.Interop.Word.Global);
        }

        private Global(Microsoft.Office.Interop.Word.Global obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Global>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Global()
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

        private Microsoft.Office.Interop.Word.Global m_obj;
        private WeakWrapper<Global> m_WeakWrapper;

        private static WrapperDictionary<Global> s_Instances = new WrapperDictionary<Global>();

#endregion
						
		#region Methods
		
		/// <summary>
		/// Calls through the _Global interface, as KeyString, Repeat, the pixel conversions,
		/// CheckSpelling, GetSpellingSuggestions and the key-binding lookups also do. WdKey is cast
		/// to the interop enum by numeric value, and the three further key arguments go by
		/// reference as the interop signature takes them.
		/// </summary>
		public int BuildKeyCode(WdKey Arg1,ref object Arg2,ref object Arg3,ref object Arg4)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).BuildKeyCode((Microsoft.Office.Interop.Word.WdKey)Arg1, ref Arg2, ref Arg3, ref Arg4);
		}

		/// <summary>
		/// The ref arguments are forwarded in the same order they are declared. Swapping any two
		/// would hand a dictionary or flag to the wrong Word parameter.
		/// </summary>
		public bool CheckSpelling(string Word,ref object CustomDictionary,ref object IgnoreUppercase,ref object MainDictionary,ref object CustomDictionary2,ref object CustomDictionary3,ref object CustomDictionary4,ref object CustomDictionary5,ref object CustomDictionary6,ref object CustomDictionary7,ref object CustomDictionary8,ref object CustomDictionary9,ref object CustomDictionary10)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).CheckSpelling(Word, ref CustomDictionary, ref IgnoreUppercase, ref MainDictionary, ref CustomDictionary2, ref CustomDictionary3, ref CustomDictionary4, ref CustomDictionary5, ref CustomDictionary6, ref CustomDictionary7, ref CustomDictionary8, ref CustomDictionary9, ref CustomDictionary10);
		}
		/// <summary>
		/// Word performs the conversion. For example, 2.54 centimeters is one inch and comes back
		/// as 72 points.
		/// </summary>
		public float CentimetersToPoints(float Centimeters)
		{
		    return m_obj.CentimetersToPoints((float)Centimeters);
		}

		public void ChangeFileOpenDirectory(string Path)
		{
		    m_obj.ChangeFileOpenDirectory(Path);
		}

		public string CleanString(string String)
		{
		    return m_obj.CleanString(String);
		}

		public void DDEExecute(int Channel,string Command)
		{
		    m_obj.DDEExecute(Channel, Command);
		}

		/// <summary>
		/// Returns the channel number that DDEExecute, DDEPoke, DDERequest and DDETerminate take. A
		/// conversation is opened here first, used through those calls, and closed with
		/// DDETerminate or DDETerminateAll.
		/// </summary>
		public int DDEInitiate(string App,string Topic)
		{
		    return m_obj.DDEInitiate(App, Topic);
		}

		public void DDEPoke(int Channel,string Item,string Data)
		{
		    m_obj.DDEPoke(Channel, Item, Data);
		}

		public string DDERequest(int Channel,string Item)
		{
		    return m_obj.DDERequest(Channel, Item);
		}

		public void DDETerminate(int Channel)
		{
		    m_obj.DDETerminate(Channel);
		}

		/// <summary>
		/// Takes no channel number, unlike DDETerminate, and forwards Word's call for ending the
		/// open DDE channels together.
		/// </summary>
		public void DDETerminateAll()
		{
		    m_obj.DDETerminateAll();
		}

		/// <summary>
		/// Forwarded through _Global like CheckSpelling, with SuggestionMode as the extra ref
		/// argument after MainDictionary. The returned suggestion list is wrapped through
		/// SpellingSuggestions.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.SpellingSuggestions GetSpellingSuggestions(string Word,ref object CustomDictionary,ref object IgnoreUppercase,ref object MainDictionary,ref object SuggestionMode,ref object CustomDictionary2,ref object CustomDictionary3,ref object CustomDictionary4,ref object CustomDictionary5,ref object CustomDictionary6,ref object CustomDictionary7,ref object CustomDictionary8,ref object CustomDictionary9,ref object CustomDictionary10)
		{
		    return Prirevia.Office.Word.SpellingSuggestions.Create(((Microsoft.Office.Interop.Word._Global)m_obj).GetSpellingSuggestions(Word, ref CustomDictionary, ref IgnoreUppercase, ref MainDictionary, ref SuggestionMode, ref CustomDictionary2, ref CustomDictionary3, ref CustomDictionary4, ref CustomDictionary5, ref CustomDictionary6, ref CustomDictionary7, ref CustomDictionary8, ref CustomDictionary9, ref CustomDictionary10));
		}

		public void Help(ref object HelpType)
		{
		    m_obj.Help(ref HelpType);
		}

		/// <summary>
		/// Word does the conversion; for example, 1.5 inches comes back as 108 points.
		/// </summary>
		public float InchesToPoints(float Inches)
		{
		    return m_obj.InchesToPoints((float)Inches);
		}

		/// <summary>
		/// KeyCode is an int of the kind BuildKeyCode returns and get_FindKey also accepts.
		/// KeyCode2 goes by reference through _Global.
		/// </summary>
		public string KeyString(int KeyCode,ref object KeyCode2)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).KeyString(KeyCode, ref KeyCode2);
		}

		public float LinesToPoints(float Lines)
		{
		    return m_obj.LinesToPoints((float)Lines);
		}

		public float MillimetersToPoints(float Millimeters)
		{
		    return m_obj.MillimetersToPoints((float)Millimeters);
		}

		public Prirevia.Office.Framework.Word.Window NewWindow()
		{
		    return Prirevia.Office.Word.Window.Create(m_obj.NewWindow());
		}
		
		/// <summary>
		/// Times is passed by reference through _Global, and the bool Word returns is handed back
		/// unchanged.
		/// </summary>
		public bool Repeat(ref object Times)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).Repeat(ref Times);
		}
		
		/// <summary>
		/// A pica is 12 points, so 3 picas come back as 36.
		/// </summary>
		public float PicasToPoints(float Picas)
		{
		    return m_obj.PicasToPoints((float)Picas);
		}

		/// <summary>
		/// fVertical is an object passed by reference through _Global. The pixel-to-point ratio
		/// comes from Word, not from this wrapper.
		/// </summary>
		public float PixelsToPoints(float Pixels,ref object fVertical)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).PixelsToPoints((float)Pixels, ref fVertical);
		}

		public float PointsToCentimeters(float Points)
		{
		    return m_obj.PointsToCentimeters((float)Points);
		}

		public float PointsToInches(float Points)
		{
		    return m_obj.PointsToInches((float)Points);
		}

		public float PointsToLines(float Points)
		{
		    return m_obj.PointsToLines((float)Points);
		}

		/// <summary>
		/// As an example of the reverse conversions, 72 points, one inch, come back as about 25.4
		/// millimeters.
		/// </summary>
		public float PointsToMillimeters(float Points)
		{
		    return m_obj.PointsToMillimeters((float)Points);
		}

		public float PointsToPicas(float Points)
		{
		    return m_obj.PointsToPicas((float)Points);
		}

		public float PointsToPixels(float Points,ref object fVertical)
		{
		    return ((Microsoft.Office.Interop.Word._Global)m_obj).PointsToPixels((float)Points, ref fVertical);
		}

		/// <summary>
		/// Object is forwarded unchanged without unwrapping. A caller holding a framework wrapper
		/// passes its UnderlyingCOMObject so that Word receives the COM object.
		/// </summary>
		public bool get_IsObjectValid(object Object)
		{
		    return m_obj.get_IsObjectValid(Object);
		}

		/// <summary>
		/// KeyCode2 goes by reference through _Global. The binding Word returns is wrapped through
		/// KeyBinding.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.KeyBinding get_FindKey(int KeyCode,ref object KeyCode2)
		{
		    return Prirevia.Office.Word.KeyBinding.Create(((Microsoft.Office.Interop.Word._Global)m_obj).get_FindKey(KeyCode, ref KeyCode2));
		}
		
		/// <summary>
		/// KeyCategory is cast to the interop enum by numeric value, and CommandParameter goes by
		/// reference. The result is wrapped through KeysBoundTo.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.KeysBoundTo get_KeysBoundTo(WdKeyCategory KeyCategory,string Command,ref object CommandParameter)
		{
		    return Prirevia.Office.Word.KeysBoundTo.Create(((Microsoft.Office.Interop.Word._Global)m_obj).get_KeysBoundTo((Microsoft.Office.Interop.Word.WdKeyCategory)KeyCategory, Command, ref CommandParameter));
		}
		
		#endregion
					
		#region Properties
		/// <summary>
		/// Read anew from Word on each access and wrapped through Document.Create; nothing is
		/// cached in this wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Word.Document ActiveDocument
		{
		    get
		    {
		        return Prirevia.Office.Word.Document.Create(m_obj.ActiveDocument);
		    }
		}

		public string ActivePrinter
		{
		    get
		    {
		        return m_obj.ActivePrinter;
		    }
		    set
		    {
		        m_obj.ActivePrinter = value;
		    }
		}

		public Prirevia.Office.Framework.Word.Window ActiveWindow
		{
		    get
		    {
		        return Prirevia.Office.Word.Window.Create(m_obj.ActiveWindow);
		    }
		}

		public Prirevia.Office.Framework.Word.AddIns AddIns
		{
		    get
		    {
		        return Prirevia.Office.Word.AddIns.Create(m_obj.AddIns);
		    }
		}

		public Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard
		{
		    get
		    {
		        return Prirevia.Office.Core.AnswerWizard.Create(m_obj.AnswerWizard);
		    }
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
		    get
		    {
		        return Prirevia.Office.Word.Application.Create(m_obj.Application);
		    }
		}

		public Prirevia.Office.Framework.Core.Assistant Assistant
		{
		    get
		    {
		        return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant);
		    }
		}

		public Prirevia.Office.Framework.Word.AutoCaptions AutoCaptions
		{
		    get
		    {
		        return Prirevia.Office.Word.AutoCaptions.Create(m_obj.AutoCaptions);
		    }
		}

		public Prirevia.Office.Framework.Word.AutoCorrect AutoCorrect
		{
		    get
		    {
		        return Prirevia.Office.Word.AutoCorrect.Create(m_obj.AutoCorrect);
		    }
		}

		/// <summary>
		/// Uses the same wrapper type as AutoCorrect, so both properties hand back the framework
		/// AutoCorrect interface, each built from its own Word property.
		/// </summary>
		public Prirevia.Office.Framework.Word.AutoCorrect AutoCorrectEmail
		{
		    get
		    {
		        return Prirevia.Office.Word.AutoCorrect.Create(m_obj.AutoCorrectEmail);
		    }
		}

		public Prirevia.Office.Framework.Word.CaptionLabels CaptionLabels
		{
		    get
		    {
		        return Prirevia.Office.Word.CaptionLabels.Create(m_obj.CaptionLabels);
		    }
		}

		public Prirevia.Office.Framework.Core.CommandBars CommandBars
		{
		    get
		    {
		        return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
		    }
		}

		public int Creator
		{
		    get
		    {
		        return m_obj.Creator;
		    }
		}

		public Prirevia.Office.Framework.Word.Dictionaries CustomDictionaries
		{
		    get
		    {
		        return Prirevia.Office.Word.Dictionaries.Create(m_obj.CustomDictionaries);
		    }
		}

		/// <summary>
		/// Takes and returns a raw COM value with no wrapping in either direction. A caller holding
		/// a wrapper assigns its UnderlyingCOMObject.
		/// </summary>
		public object CustomizationContext
		{
		    get
		    {
		        return m_obj.CustomizationContext;
		    }
		    set
		    {
		        m_obj.CustomizationContext = value;
		    }
		}

		public Prirevia.Office.Framework.Word.Dialogs Dialogs
		{
		    get
		    {
		        return Prirevia.Office.Word.Dialogs.Create(m_obj.Dialogs);
		    }
		}

		public Prirevia.Office.Framework.Word.Documents Documents
		{
		    get
		    {
		        return Prirevia.Office.Word.Documents.Create(m_obj.Documents);
		    }
		}

		public Prirevia.Office.Framework.Word.FileConverters FileConverters
		{
		    get
		    {
		        return Prirevia.Office.Word.FileConverters.Create(m_obj.FileConverters);
		    }
		}

		public Prirevia.Office.Framework.Word.FontNames FontNames
		{
		    get
		    {
		        return Prirevia.Office.Word.FontNames.Create(m_obj.FontNames);
		    }
		}

		public Prirevia.Office.Framework.Word.HangulHanjaConversionDictionaries HangulHanjaDictionaries
		{
		    get
		    {
		        return Prirevia.Office.Word.HangulHanjaConversionDictionaries.Create(m_obj.HangulHanjaDictionaries);
		    }
		}

		public Prirevia.Office.Framework.Word.KeyBindings KeyBindings
		{
		    get
		    {
		        return Prirevia.Office.Word.KeyBindings.Create(m_obj.KeyBindings);
		    }
		}

		/// <summary>
		/// Landscape, portrait and plain font lists are read from separate Word properties but
		/// share the FontNames wrapper type.
		/// </summary>
		public Prirevia.Office.Framework.Word.FontNames LandscapeFontNames
		{
		    get
		    {
		        return Prirevia.Office.Word.FontNames.Create(m_obj.LandscapeFontNames);
		    }
		}

		public Prirevia.Office.Framework.Core.LanguageSettings LanguageSettings
		{
		    get
		    {
		        return Prirevia.Office.Core.LanguageSettings.Create(m_obj.LanguageSettings);
		    }
		}

		public Prirevia.Office.Framework.Word.Languages Languages
		{
		    get
		    {
		        return Prirevia.Office.Word.Languages.Create(m_obj.Languages);
		    }
		}

		public Prirevia.Office.Framework.Word.ListGalleries ListGalleries
		{
		    get
		    {
		        return Prirevia.Office.Word.ListGalleries.Create(m_obj.ListGalleries);
		    }
		}

		/// <summary>
		/// Returned unwrapped. Passing it to a wrapper's Create(object) overload gives that wrapper
		/// when the type matches, and null when it does not.
		/// </summary>
		public object MacroContainer
		{
		    get
		    {
		        return m_obj.MacroContainer;
		    }
		}

		public string Name
		{
		    get
		    {
		        return m_obj.Name;
		    }
		}

		public Prirevia.Office.Framework.Word.Template NormalTemplate
		{
		    get
		    {
		        return Template.Create(m_obj.NormalTemplate);
		    }
		}

		public Prirevia.Office.Framework.Word.Options Options
		{
		    get
		    {
		        return Prirevia.Office.Word.Options.Create(m_obj.Options);
		    }
		}

		public object Parent
		{
		    get
		    {
		        return m_obj.Parent;
		    }
		}
		
		public Prirevia.Office.Framework.Word.FontNames PortraitFontNames
		{
		    get
		    {
		        return Prirevia.Office.Word.FontNames.Create(m_obj.PortraitFontNames);
		    }
		}

		public bool PrintPreview
		{
		    get
		    {
		        return m_obj.PrintPreview;
		    }
		    set
		    {
		        m_obj.PrintPreview = value;
		    }
		}

		public Prirevia.Office.Framework.Word.RecentFiles RecentFiles
		{
		    get
		    {
		        return Prirevia.Office.Word.RecentFiles.Create(m_obj.RecentFiles);
		    }
		}

		public Prirevia.Office.Framework.Word.Selection Selection
		{
		    get
		    {
		        return Prirevia.Office.Word.Selection.Create(m_obj.Selection);
		    }
		}

		public bool ShowVisualBasicEditor
		{
		    get
		    {
		        return m_obj.ShowVisualBasicEditor;
		    }
		    set
		    {
		        m_obj.ShowVisualBasicEditor = value;
		    }
		}

		/// <summary>
		/// Write-only: the setter passes the text to Word, and there is no getter to read it back.
		/// </summary>
		public string StatusBar
		{
		    set
		    {
		        m_obj.StatusBar = value;
		    }
		}

		public Prirevia.Office.Framework.Word.System System
		{
		    get
		    {
		        return Prirevia.Office.Word.System.Create(m_obj.System);
		    }
		}

		public Prirevia.Office.Framework.Word.Tasks Tasks
		{
		    get
		    {
		        return Prirevia.Office.Word.Tasks.Create(m_obj.Tasks);
		    }
		}

		public Prirevia.Office.Framework.Word.Templates Templates
		{
		    get
		    {
		        return Prirevia.Office.Word.Templates.Create(m_obj.Templates);
		    }
		}

		public Prirevia.Office.Framework.Word.Windows Windows
		{
		    get
		    {
		        return Prirevia.Office.Word.Windows.Create(m_obj.Windows);
		    }
		}

		public object WordBasic
		{
		    get
		    {
		        return m_obj.WordBasic;
		    }
		}
		#endregion
	}
}
