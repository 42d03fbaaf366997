/*
 * Wraps a Word interop Application COM object behind the framework Application interface. Every
 * property, method and event forwards to the interop object held in m_obj. Instances come only
 * from the static Create factories. These look in a static weak-keyed dictionary first, so a
 * caller can get back an existing wrapper instead of a new one; the constructor registers each new
 * wrapper there and the finalizer removes it. Values crossing the boundary are adapted: enums are
 * cast numerically in both directions, and returned COM objects are wrapped by sibling wrapper
 * factories. Each event attaches one interop delegate to Word when its handler list goes from
 * empty to one entry, and detaches it when the list empties again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;



namespace Prirevia.Office.Word
{
	/// <summary>
	/// Abstracts the Microsoft.Office.Interop.Word.Application class.
	/// </summary>
	public class Application : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Application
	{
		/// <summary>
		/// The interop object that every member forwards to. It is assigned once in the constructor
		/// and never reassigned. The constructor is reached only from Create after a null check, so
		/// it is never null.
		/// </summary>
		private Microsoft.Office.Interop.Word.Application m_obj;
	
		/// <summary>
		/// Returns null for a null input. Otherwise it returns the cached wrapper registered under
		/// a key for obj, or builds and registers a new one. Callers never use the private
		/// constructor directly, which is what keeps every instance inside s_Instances.
		/// </summary>
		public static Prirevia.Office.Word.Application Create(Microsoft.Office.Interop.Word.Application obj)
		{
			// Stays null when obj is null, so a null COM reference maps to a null wrapper instead
			// of throwing.
			Prirevia.Office.Word.Application result = null;
			
			// Checking here keeps a null from reaching WeakKey and the constructor.
			if (obj != null)
			{
				// The key is built before the lookup and then handed to the constructor, so a new
				// wrapper is registered under the same key that was just searched for.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Find returns the wrapper registered for this key, or null when there is no
				// entry; only null leads to construction below.
				result = s_Instances.Find(key); 
				
				// A cache miss is the only path that creates a wrapper.
				if (result == null)
				{
					// The constructor adds itself to s_Instances, so a later Create with a key for
					// the same object can find this instance.
					result = new Application(obj, key);
				}
			}
			// Result is one of three things: null for null input, an existing wrapper, or a newly
			// registered one.
			return result;
		}

		/// <summary>
		/// Lets callers pass an untyped value, such as a COM event argument or a property typed
		/// object. An interop Application is routed to the typed Create. An object that is already
		/// this wrapper type comes back as itself. Anything else, including null, gives null,
		/// because the as cast yields null for every other type.
		/// </summary>
		public static Prirevia.Office.Word.Application Create(object obj)
		{
			// A null obj fails the is test and falls into this branch, where it becomes null.
			if(!(obj is Microsoft.Office.Interop.Word.Application))
			{
				// Only an existing wrapper of this type survives this cast; for instance, passing
				// a string returns null.
				return obj as Application;
			}
			// The is test above guarantees this as cast succeeds, so the typed overload sees a
			// non-null object.
			return Create(obj as Microsoft.Office.Interop.Word.Application);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		private Application(Microsoft.Office.Interop.Word.Application obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			// Set before registration, so the wrapper is complete before any lookup can hand it
			// out.
			m_obj = obj;
			
			//Register for weak reference cache.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Word.Application>(key, this);
			// This adds the entry that the finalizer later removes by the same m_WeakWrapper
			// reference. Both fields must stay paired for the removal to match.
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Destructor.
		/// </summary>
		~Application()
		{
			// Runs when the garbage collector finalizes this wrapper, on the finalizer thread. It
			// removes exactly the entry the constructor added. After that, Create for the same COM
			// object no longer returns this instance and builds a new one.
			s_Instances.Remove(m_WeakWrapper);
		}
	
		#region Prirevia.Office.Framework.IWrapperObject Members
		/// <summary>
		/// Gets the underlying COM object.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				// Returns the raw interop object, not a copy or a new wrapper. Code that needs to
				// pass this wrapper to a raw COM call, such as get_IsObjectValid, can use this.
				return m_obj;
			}
		}
		#endregion
		#region Prirevia.Office.Framework.Word.Application Members
		/// <summary>
		/// Activate
		/// </summary>
		public void Activate()
		{
			// Forwarded unchanged; any COM exception propagates to the caller.
			m_obj.Activate();
		}
		/// <summary>
		/// Gets the ActiveDocument property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Document ActiveDocument
		{
			get
			{
				// The try covers both the COM read and the wrapping by Document.Create.
				try
				{
					return Prirevia.Office.Word.Document.Create(m_obj.ActiveDocument);
				}
				catch
				{
					// Every exception, of any type, is swallowed and turned into null. A caller
					// can therefore not tell a failed read from an absent document, and must
					// null-check the result instead of catching.
					return null;
				}
			}
		}
		/// <summary>
		/// Get or set the ActivePrinter property
		/// </summary>
		public  string ActivePrinter
		{
			get
			{
				// Read live from Word on every access; the wrapper keeps no copy, so a change made
				// in Word is seen immediately.
				return m_obj.ActivePrinter;
			}
			set
			{
				// The string goes straight to Word. Any rejection of the value surfaces as an
				// exception from the COM call, not from this wrapper.
				m_obj.ActivePrinter = value;
			}
		}
		/// <summary>
		/// Gets the ActiveWindow property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Window ActiveWindow
		{
			get
			{
				// Unlike ActiveDocument, this getter has no try block, so a failure reading the
				// COM property reaches the caller as an exception.
				return Prirevia.Office.Word.Window.Create(m_obj.ActiveWindow);
			}
		}
		/// <summary>
		/// AddAddress
		/// </summary>
		/// <param name="TagID"></param>
		/// <param name="Value"></param>
		public void AddAddress(ref global::System.Array TagID, ref global::System.Array Value)
		{
			// Both arrays are passed by reference, so if Word replaces either array, the caller's
			// variable sees the new one.
			m_obj.AddAddress(ref TagID, ref Value);
		}
		/// <summary>
		/// Gets the AddIns property
		/// </summary>
		public  Prirevia.Office.Framework.Word.AddIns AddIns
		{
			get
			{
				// The returned COM collection is handed to AddIns.Create, so callers get a
				// framework wrapper rather than the interop type.
				return Prirevia.Office.Word.AddIns.Create(m_obj.AddIns);
			}
		}
		/// <summary>
		/// Gets the AnswerWizard property
		/// </summary>
		public  Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard
		{
			get
			{
				// The Core wrapper family is used here, not the Word one, because the property
				// type comes from the shared Office framework namespace.
				return Prirevia.Office.Core.AnswerWizard.Create(m_obj.AnswerWizard);
			}
		}
		/// <summary>
		/// Gets the ArbitraryXMLSupportAvailable property
		/// </summary>
		public  bool ArbitraryXMLSupportAvailable
		{
			get
			{
				// Plain bool pass-through with no caching.
				return m_obj.ArbitraryXMLSupportAvailable;
			}
		}
		/// <summary>
		/// Gets the Assistant property
		/// </summary>
		public  Prirevia.Office.Framework.Core.Assistant Assistant
		{
			get
			{
				// Wrapped through the Core Assistant factory, matching the Core return type.
				return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant);
			}
		}
		/// <summary>
		/// Gets the AutoCaptions property
		/// </summary>
		public  Prirevia.Office.Framework.Word.AutoCaptions AutoCaptions
		{
			get
			{
				// A new wrapper factory call on each read; whether the same wrapper comes back
				// depends on AutoCaptions.Create.
				return Prirevia.Office.Word.AutoCaptions.Create(m_obj.AutoCaptions);
			}
		}
		/// <summary>
		/// Gets the AutoCorrect property
		/// </summary>
		public  Prirevia.Office.Framework.Word.AutoCorrect AutoCorrect
		{
			get
			{
				return Prirevia.Office.Word.AutoCorrect.Create(m_obj.AutoCorrect);
			}
		}
		/// <summary>
		/// Gets the AutoCorrectEmail property
		/// </summary>
		public  Prirevia.Office.Framework.Word.AutoCorrect AutoCorrectEmail
		{
			get
			{
				// Uses the same AutoCorrect wrapper type as the AutoCorrect property; only the COM
				// property read differs.
				return Prirevia.Office.Word.AutoCorrect.Create(m_obj.AutoCorrectEmail);
			}
		}
		/// <summary>
		/// AutomaticChange
		/// </summary>
		public void AutomaticChange()
		{
			// Forwarded without arguments; any exception comes from the COM call.
			m_obj.AutomaticChange();
		}
		/// <summary>
		/// Get or set the AutomationSecurity property
		/// </summary>
		public  Prirevia.Office.Framework.Core.MsoAutomationSecurity AutomationSecurity
		{
			get
			{
				// Enum casts convert by underlying integer, so each framework
				// MsoAutomationSecurity member must carry the same number as its interop
				// counterpart. A number with no matching member still passes through unchanged.
				return (Prirevia.Office.Framework.Core.MsoAutomationSecurity)m_obj.AutomationSecurity;
			}
			set
			{
				// The same numeric cast in the other direction. A framework value whose number
				// Word does not accept fails at the COM call, not here.
				m_obj.AutomationSecurity = (Microsoft.Office.Core.MsoAutomationSecurity)value;
			}
		}
		/// <summary>
		/// Gets the BackgroundPrintingStatus property
		/// </summary>
		public  int BackgroundPrintingStatus
		{
			get
			{
				// Returned as Word reports it, with no interpretation by the wrapper.
				return m_obj.BackgroundPrintingStatus;
			}
		}
		/// <summary>
		/// Gets the BackgroundSavingStatus property
		/// </summary>
		public  int BackgroundSavingStatus
		{
			get
			{
				// Same as BackgroundPrintingStatus: a raw int straight from Word.
				return m_obj.BackgroundSavingStatus;
			}
		}
		/// <summary>
		/// Get or set the BrowseExtraFileTypes property
		/// </summary>
		public  string BrowseExtraFileTypes
		{
			get
			{
				// Read live from Word on every access.
				return m_obj.BrowseExtraFileTypes;
			}
			set
			{
				// Assigned directly; the wrapper does not validate the string.
				m_obj.BrowseExtraFileTypes = value;
			}
		}
		/// <summary>
		/// Gets the Browser property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Browser Browser
		{
			get
			{
				// Wrapped via the Word Browser factory on each read.
				return Prirevia.Office.Word.Browser.Create(m_obj.Browser);
			}
		}
		/// <summary>
		/// Gets the Build property
		/// </summary>
		public  string Build
		{
			get
			{
				// Returned without the culture scope that Version uses.
				return m_obj.Build;
			}
		}
		/// <summary>
		/// BuildKeyCode
		/// </summary>
		/// <param name="Arg1"></param>
		/// <param name="Arg2"></param>
		/// <param name="Arg3"></param>
		/// <param name="Arg4"></param>
		/// <returns></returns>
		public int BuildKeyCode(Prirevia.Office.Framework.Word.WdKey Arg1, 
			ref object Arg2, 
			ref object Arg3, 
			ref object Arg4)
		{
			// The cast to the _Application interface selects that interface's BuildKeyCode
			// signature. The enum is cast numerically. Arg2 to Arg4 are ref object, so an omitted
			// key is usually passed as System.Reflection.Missing.Value, the COM convention for an
			// absent optional argument; values Word writes back reach the caller's variables.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).BuildKeyCode(
				(Microsoft.Office.Interop.Word.WdKey)Arg1, 
				ref Arg2, 
				ref Arg3, 
				ref Arg4);
		}
		
		/// <summary>
		/// Gets the COMAddIns property
		/// </summary>
		public  Prirevia.Office.Framework.Core.COMAddIns COMAddIns
		{
			get
			{
				// Wrapped through the Core COMAddIns factory.
				return Prirevia.Office.Core.COMAddIns.Create(m_obj.COMAddIns);
			}
		}
		/// <summary>
		/// Gets the CapsLock property
		/// </summary>
		public  bool CapsLock
		{
			get
			{
				// Read from Word at call time, so the value reflects the keyboard state when the
				// getter runs.
				return m_obj.CapsLock;
			}
		}
		/// <summary>
		/// Get or set the Caption property
		/// </summary>
		public  string Caption
		{
			get
			{
				// Read live from Word.
				return m_obj.Caption;
			}
			set
			{
				// The caption string is forwarded unchanged.
				m_obj.Caption = value;
			}
		}
		/// <summary>
		/// Gets the CaptionLabels property
		/// </summary>
		public  Prirevia.Office.Framework.Word.CaptionLabels CaptionLabels
		{
			get
			{
				// Wrapped via CaptionLabels.Create on each read.
				return Prirevia.Office.Word.CaptionLabels.Create(m_obj.CaptionLabels);
			}
		}
		/// <summary>
		/// CentimetersToPoints
		/// </summary>
		/// <param name="Centimeters"></param>
		/// <returns></returns>
		public float CentimetersToPoints(float Centimeters)
		{
			// Word does the conversion. For example, 2.54 centimetres gives about 72 points, one
			// inch; the float result can carry rounding.
			return m_obj.CentimetersToPoints(Centimeters);
		}
		/// <summary>
		/// ChangeFileOpenDirectory
		/// </summary>
		/// <param name="Path"></param>
		public void ChangeFileOpenDirectory(string Path)
		{
			// The path goes to Word as given; the wrapper does not check that it exists.
			m_obj.ChangeFileOpenDirectory(Path);
		}
		/// <summary>
		/// CheckGrammar
		/// </summary>
		/// <param name="String"></param>
		/// <returns></returns>
		public bool CheckGrammar(string String)
		{
			// Returns Word's grammar verdict for the string; the wrapper adds no logic.
			return m_obj.CheckGrammar(String);
		}
		/// <summary>
		/// Get or set the CheckLanguage property
		/// </summary>
		public  bool CheckLanguage
		{
			get
			{
				return m_obj.CheckLanguage;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.CheckLanguage = value;
			}
		}
		/// <summary>
		/// CheckSpelling
		/// </summary>
		/// <param name="Word"></param>
		/// <param name="CustomDictionary"></param>
		/// <param name="IgnoreUppercase"></param>
		/// <param name="MainDictionary"></param>
		/// <param name="CustomDictionary2"></param>
		/// <param name="CustomDictionary3"></param>
		/// <param name="CustomDictionary4"></param>
		/// <param name="CustomDictionary5"></param>
		/// <param name="CustomDictionary6"></param>
		/// <param name="CustomDictionary7"></param>
		/// <param name="CustomDictionary8"></param>
		/// <param name="CustomDictionary9"></param>
		/// <param name="CustomDictionary10"></param>
		/// <returns></returns>
		public bool CheckSpelling(string Word, 
			ref object CustomDictionary, 
			ref object IgnoreUppercase, 
			ref object MainDictionary, 
			ref object CustomDictionary2, 
			ref object CustomDictionary3, 
			ref object CustomDictionary4, 
			ref object CustomDictionary5, 
			ref object CustomDictionary6, 
			ref object CustomDictionary7, 
			ref object CustomDictionary8, 
			ref object CustomDictionary9, 
			ref object CustomDictionary10)
		{
			// All twelve optional arguments are ref object, and C# ref parameters cannot have
			// defaults, so every call site must supply all of them. Unused ones are typically
			// Missing.Value. The cast to _Application picks that interface's CheckSpelling.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).CheckSpelling(Word, 
				ref CustomDictionary, 
				ref IgnoreUppercase, 
				ref MainDictionary, 
				ref CustomDictionary2, 
				ref CustomDictionary3, 
				ref CustomDictionary4, 
				ref CustomDictionary5, 
				ref CustomDictionary6, 
				ref CustomDictionary7, 
				ref CustomDictionary8, 
				ref CustomDictionary9, 
				ref CustomDictionary10);
		}
		
		/// <summary>
		/// CleanString
		/// </summary>
		/// <param name="String"></param>
		/// <returns></returns>
		public string CleanString(string String)
		{
			// The result comes entirely from Word's CleanString; nothing is trimmed or changed
			// here.
			return m_obj.CleanString(String);
		}
		/// <summary>
		/// Gets the CommandBars property
		/// </summary>
		public  Prirevia.Office.Framework.Core.CommandBars CommandBars
		{
			get
			{
				// Wrapped via the Core CommandBars factory.
				return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
			}
		}
		/// <summary>
		/// Gets the Creator property
		/// </summary>
		public  int Creator
		{
			get
			{
				// Returned as the raw int from Word.
				return m_obj.Creator;
			}
		}
		/// <summary>
		/// Gets the CustomDictionaries property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Dictionaries CustomDictionaries
		{
			get
			{
				// The CustomDictionaries collection is wrapped with the Word Dictionaries factory.
				return Prirevia.Office.Word.Dictionaries.Create(m_obj.CustomDictionaries);
			}
		}
		/// <summary>
		/// Get or set the CustomizationContext property
		/// </summary>
		public  object CustomizationContext
		{
			get
			{
				// Returned as the raw COM object, not wrapped. Callers get an interop object here
				// even though most other object properties are wrapped.
				return m_obj.CustomizationContext;
			}
			set
			{
				// Assigned as given with no unwrapping. Passing a framework wrapper sends the
				// wrapper itself to Word; UnderlyingCOMObject gives the COM object instead.
				m_obj.CustomizationContext = value;
			}
		}
		/// <summary>
		/// DDEExecute
		/// </summary>
		/// <param name="Channel"></param>
		/// <param name="Command"></param>
		public void DDEExecute(int Channel, string Command)
		{
			// The channel number must come from an earlier DDEInitiate; the wrapper tracks no
			// channels.
			m_obj.DDEExecute(Channel, Command);
		}
		/// <summary>
		/// DDEInitiate
		/// </summary>
		/// <param name="App"></param>
		/// <param name="Topic"></param>
		/// <returns></returns>
		public int DDEInitiate(string App, string Topic)
		{
			// Returns the channel number Word opens. It is the value later passed to DDEExecute,
			// DDEPoke, DDERequest and DDETerminate.
			return m_obj.DDEInitiate(App, Topic);
		}
		/// <summary>
		/// DDEPoke
		/// </summary>
		/// <param name="Channel"></param>
		/// <param name="Item"></param>
		/// <param name="Data"></param>
		public void DDEPoke(int Channel, string Item, string Data)
		{
			// Forwarded with the channel, item and data unchanged.
			m_obj.DDEPoke(Channel, Item, Data);
		}
		/// <summary>
		/// DDERequest
		/// </summary>
		/// <param name="Channel"></param>
		/// <param name="Item"></param>
		/// <returns></returns>
		public string DDERequest(int Channel, string Item)
		{
			// Returns Word's reply string for the channel and item.
			return m_obj.DDERequest(Channel, Item);
		}
		/// <summary>
		/// DDETerminate
		/// </summary>
		/// <param name="Channel"></param>
		public void DDETerminate(int Channel)
		{
			// Closes one channel; the wrapper holds no list of open channels to update.
			m_obj.DDETerminate(Channel);
		}
		/// <summary>
		/// DDETerminateAll
		/// </summary>
		public void DDETerminateAll()
		{
			// Closes every channel Word holds, including ones opened outside this wrapper.
			m_obj.DDETerminateAll();
		}
		/// <summary>
		/// Get or set the DefaultLegalBlackline property
		/// </summary>
		public  bool DefaultLegalBlackline
		{
			get
			{
				return m_obj.DefaultLegalBlackline;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DefaultLegalBlackline = value;
			}
		}
		/// <summary>
		/// Get or set the DefaultSaveFormat property
		/// </summary>
		public  string DefaultSaveFormat
		{
			get
			{
				return m_obj.DefaultSaveFormat;
			}
			set
			{
				// Assigned directly; the wrapper does not check the format string.
				m_obj.DefaultSaveFormat = value;
			}
		}
		/// <summary>
		/// Get or set the DefaultTableSeparator property
		/// </summary>
		public  string DefaultTableSeparator
		{
			get
			{
				return m_obj.DefaultTableSeparator;
			}
			set
			{
				// Assigned directly; Word decides which strings are accepted.
				m_obj.DefaultTableSeparator = value;
			}
		}
		/// <summary>
		/// DefaultWebOptions
		/// </summary>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.DefaultWebOptions DefaultWebOptions()
		{
			// Exposed as a method, not a property; each call wraps the returned COM object via
			// DefaultWebOptions.Create.
			return Prirevia.Office.Word.DefaultWebOptions.Create(m_obj.DefaultWebOptions());
		}
		/// <summary>
		/// Gets the Dialogs property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Dialogs Dialogs
		{
			get
			{
				// Wrapped via Dialogs.Create on each read.
				return Prirevia.Office.Word.Dialogs.Create(m_obj.Dialogs);
			}
		}
		/// <summary>
		/// DiscussionSupport
		/// </summary>
		/// <param name="Range"></param>
		/// <param name="cid"></param>
		/// <param name="piCSE"></param>
		public void DiscussionSupport(ref object Range, 
			ref object cid, 
			ref object piCSE)
		{
			// All three arguments are ref object, so Word may write back through any of them.
			m_obj.DiscussionSupport(ref Range, ref cid, ref piCSE);
		}
		/// <summary>
		/// Get or set the DisplayAlerts property
		/// </summary>
		public  Prirevia.Office.Framework.Word.WdAlertLevel DisplayAlerts
		{
			get
			{
				// Numeric enum cast from the interop WdAlertLevel; member values must line up
				// between the two enums.
				return (Prirevia.Office.Framework.Word.WdAlertLevel)m_obj.DisplayAlerts;
			}
			set
			{
				// Cast back by number before assignment.
				m_obj.DisplayAlerts = (Microsoft.Office.Interop.Word.WdAlertLevel)value;
			}
		}
		/// <summary>
		/// Get or set the DisplayAutoCompleteTips property
		/// </summary>
		public  bool DisplayAutoCompleteTips
		{
			get
			{
				return m_obj.DisplayAutoCompleteTips;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DisplayAutoCompleteTips = value;
			}
		}
		/// <summary>
		/// Get or set the DisplayRecentFiles property
		/// </summary>
		public  bool DisplayRecentFiles
		{
			get
			{
				return m_obj.DisplayRecentFiles;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DisplayRecentFiles = value;
			}
		}
		/// <summary>
		/// Get or set the DisplayScreenTips property
		/// </summary>
		public  bool DisplayScreenTips
		{
			get
			{
				return m_obj.DisplayScreenTips;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DisplayScreenTips = value;
			}
		}
		/// <summary>
		/// Get or set the DisplayScrollBars property
		/// </summary>
		public  bool DisplayScrollBars
		{
			get
			{
				return m_obj.DisplayScrollBars;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DisplayScrollBars = value;
			}
		}
		/// <summary>
		/// Get or set the DisplayStatusBar property
		/// </summary>
		public  bool DisplayStatusBar
		{
			get
			{
				return m_obj.DisplayStatusBar;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.DisplayStatusBar = value;
			}
		}
		/// <summary>
		/// Gets the Documents property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Documents Documents
		{
			get
			{
				// Wrapped via Documents.Create. Individual documents reached through it are
				// wrapped by that class, not here.
				return Prirevia.Office.Word.Documents.Create(m_obj.Documents);
			}
		}
		/// <summary>
		/// Gets the Dummy1 property
		/// </summary>
		public  bool Dummy1
		{
			get
			{
				// Forwarded as exposed by the interop type.
				return m_obj.Dummy1;
			}
		}
		/// <summary>
		/// Dummy2
		/// </summary>
		/// <returns></returns>
		public bool Dummy2()
		{
			// Forwarded as exposed by the interop type.
			return m_obj.Dummy2();
		}
		/// <summary>
		/// Gets the EmailOptions property
		/// </summary>
		public  Prirevia.Office.Framework.Word.EmailOptions EmailOptions
		{
			get
			{
				// Wrapped via EmailOptions.Create.
				return Prirevia.Office.Word.EmailOptions.Create(m_obj.EmailOptions);
			}
		}
		/// <summary>
		/// Get or set the EmailTemplate property
		/// </summary>
		public  string EmailTemplate
		{
			get
			{
				return m_obj.EmailTemplate;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.EmailTemplate = value;
			}
		}
		/// <summary>
		/// Get or set the EnableCancelKey property
		/// </summary>
		public  Prirevia.Office.Framework.Word.WdEnableCancelKey EnableCancelKey
		{
			get
			{
				// Numeric enum cast; the framework WdEnableCancelKey must mirror the interop
				// numbering.
				return (Prirevia.Office.Framework.Word.WdEnableCancelKey)m_obj.EnableCancelKey;
			}
			set
			{
				// Numeric cast back to the interop enum before assignment.
				m_obj.EnableCancelKey = (Microsoft.Office.Interop.Word.WdEnableCancelKey)value;
			}
		}
		/// <summary>
		/// Get or set the FeatureInstall property
		/// </summary>
		public  Prirevia.Office.Framework.Core.MsoFeatureInstall FeatureInstall
		{
			get
			{
				// Numeric cast between the Core and interop MsoFeatureInstall enums.
				return (Prirevia.Office.Framework.Core.MsoFeatureInstall)m_obj.FeatureInstall;
			}
			set
			{
				// Cast back by number before assignment.
				m_obj.FeatureInstall = (Microsoft.Office.Core.MsoFeatureInstall)value;
			}
		}
		/// <summary>
		/// Gets the FileConverters property
		/// </summary>
		public  Prirevia.Office.Framework.Word.FileConverters FileConverters
		{
			get
			{
				// Wrapped via FileConverters.Create.
				return Prirevia.Office.Word.FileConverters.Create(m_obj.FileConverters);
			}
		}
		/// <summary>
		/// Gets the FileSearch property
		/// </summary>
		public  Prirevia.Office.Framework.Core.FileSearch FileSearch
		{
			get
			{
				// Wrapped via the Core FileSearch factory.
				return Prirevia.Office.Core.FileSearch.Create(m_obj.FileSearch);
			}
		}
		/// <summary>
		/// Gets the FocusInMailHeader property
		/// </summary>
		public  bool FocusInMailHeader
		{
			get
			{
				// Read live from Word.
				return m_obj.FocusInMailHeader;
			}
		}
		/// <summary>
		/// Gets the FontNames property
		/// </summary>
		public  Prirevia.Office.Framework.Word.FontNames FontNames
		{
			get
			{
				// Same wrapper type as LandscapeFontNames and PortraitFontNames; only the COM
				// property read differs.
				return Prirevia.Office.Word.FontNames.Create(m_obj.FontNames);
			}
		}
		/// <summary>
		/// GetAddress
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="AddressProperties"></param>
		/// <param name="UseAutoText"></param>
		/// <param name="DisplaySelectDialog"></param>
		/// <param name="SelectDialog"></param>
		/// <param name="CheckNamesDialog"></param>
		/// <param name="RecentAddressesChoice"></param>
		/// <param name="UpdateRecentAddresses"></param>
		/// <returns></returns>
		public string GetAddress(ref object Name, 
			ref object AddressProperties, 
			ref object UseAutoText, 
			ref object DisplaySelectDialog, 
			ref object SelectDialog, 
			ref object CheckNamesDialog, 
			ref object RecentAddressesChoice, 
			ref object UpdateRecentAddresses)
		{
			// All eight arguments are ref object and must each be supplied; callers pass
			// Missing.Value for ones they omit. Word may write back into any of them.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).GetAddress(ref Name, 
				ref AddressProperties, 
				ref UseAutoText, 
				ref DisplaySelectDialog, 
				ref SelectDialog, 
				ref CheckNamesDialog, 
				ref RecentAddressesChoice, 
				ref UpdateRecentAddresses);
		}
		/// <summary>
		/// GetDefaultTheme
		/// </summary>
		/// <param name="DocumentType"></param>
		/// <returns></returns>
		public string GetDefaultTheme(Prirevia.Office.Framework.Word.WdDocumentMedium DocumentType)
		{
			// The document medium is cast numerically to the interop enum; the returned theme
			// string is passed through.
			return m_obj.GetDefaultTheme(
				(Microsoft.Office.Interop.Word.WdDocumentMedium)DocumentType);
		}
		
		/// <summary>
		/// GetSpellingSuggestions
		/// </summary>
		/// <param name="Word"></param>
		/// <param name="CustomDictionary"></param>
		/// <param name="IgnoreUppercase"></param>
		/// <param name="MainDictionary"></param>
		/// <param name="SuggestionMode"></param>
		/// <param name="CustomDictionary2"></param>
		/// <param name="CustomDictionary3"></param>
		/// <param name="CustomDictionary4"></param>
		/// <param name="CustomDictionary5"></param>
		/// <param name="CustomDictionary6"></param>
		/// <param name="CustomDictionary7"></param>
		/// <param name="CustomDictionary8"></param>
		/// <param name="CustomDictionary9"></param>
		/// <param name="CustomDictionary10"></param>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.SpellingSuggestions GetSpellingSuggestions(string Word, 
			ref object CustomDictionary, 
			ref object IgnoreUppercase, 
			ref object MainDictionary, 
			ref object SuggestionMode, 
			ref object CustomDictionary2, 
			ref object CustomDictionary3, 
			ref object CustomDictionary4, 
			ref object CustomDictionary5, 
			ref object CustomDictionary6, 
			ref object CustomDictionary7, 
			ref object CustomDictionary8, 
			ref object CustomDictionary9, 
			ref object CustomDictionary10)
		{
			// The same fourteen ref arguments as CheckSpelling plus SuggestionMode. The COM result
			// is wrapped by SpellingSuggestions.Create before being returned.
			return Prirevia.Office.Word.SpellingSuggestions.Create(((Microsoft.Office.Interop.Word._Application)m_obj).GetSpellingSuggestions(Word, 
				ref CustomDictionary, 
				ref IgnoreUppercase, 
				ref MainDictionary, 
				ref SuggestionMode, 
				ref CustomDictionary2, 
				ref CustomDictionary3, 
				ref CustomDictionary4, 
				ref CustomDictionary5, 
				ref CustomDictionary6, 
				ref CustomDictionary7, 
				ref CustomDictionary8, 
				ref CustomDictionary9, 
				ref CustomDictionary10));
				
		}
		
		/// <summary>
		/// GoBack
		/// </summary>
		public void GoBack()
		{
			// Forwarded without arguments.
			m_obj.GoBack();
		}
		/// <summary>
		/// GoForward
		/// </summary>
		public void GoForward()
		{
			// Forwarded without arguments.
			m_obj.GoForward();
		}
		/// <summary>
		/// Gets the HangulHanjaDictionaries property
		/// </summary>
		public  Prirevia.Office.Framework.Word.HangulHanjaConversionDictionaries HangulHanjaDictionaries
		{
			get
			{
				// Wrapped via HangulHanjaConversionDictionaries.Create.
				return Prirevia.Office.Word.HangulHanjaConversionDictionaries.Create(m_obj.HangulHanjaDictionaries);
			}
		}
		/// <summary>
		/// Get or set the Height property
		/// </summary>
		public  int Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				// Assigned directly to Word; no range check is done here.
				m_obj.Height = value;
			}
		}
		/// <summary>
		/// Help
		/// </summary>
		/// <param name="HelpType"></param>
		public void Help(ref object HelpType)
		{
			// HelpType is ref object, so Word may write back into it.
			m_obj.Help(ref HelpType);
		}
		/// <summary>
		/// HelpTool
		/// </summary>
		public void HelpTool()
		{
			// Forwarded without arguments.
			m_obj.HelpTool();
		}
		/// <summary>
		/// InchesToPoints
		/// </summary>
		/// <param name="Inches"></param>
		/// <returns></returns>
		public float InchesToPoints(float Inches)
		{
			// Word does the conversion; for example 2 inches gives 144 points, at 72 points per
			// inch.
			return m_obj.InchesToPoints(Inches);
		}
		/// <summary>
		/// Gets the KeyBindings property
		/// </summary>
		public  Prirevia.Office.Framework.Word.KeyBindings KeyBindings
		{
			get
			{
				// Wrapped via KeyBindings.Create.
				return Prirevia.Office.Word.KeyBindings.Create(m_obj.KeyBindings);
			}
		}
		/// <summary>
		/// KeyString
		/// </summary>
		/// <param name="KeyCode"></param>
		/// <param name="KeyCode2"></param>
		/// <returns></returns>
		public string KeyString(int KeyCode, 
			ref object KeyCode2)
		{
			// KeyCode2 is ref object; pass Missing.Value when there is no second key. The string
			// comes straight from Word.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).KeyString(KeyCode, 
				ref KeyCode2);
		}
		/// <summary>
		/// Keyboard
		/// </summary>
		/// <param name="LangId"></param>
		/// <returns></returns>
		public int Keyboard(int LangId)
		{
			// Goes through _Application; LangId is forwarded unchanged and Word's int result is
			// returned as is.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).Keyboard(LangId);
		}
		/// <summary>
		/// KeyboardBidi
		/// </summary>
		public void KeyboardBidi()
		{
			// Forwarded without arguments.
			m_obj.KeyboardBidi();
		}
		/// <summary>
		/// KeyboardLatin
		/// </summary>
		public void KeyboardLatin()
		{
			m_obj.KeyboardLatin();
		}
		/// <summary>
		/// Gets the LandscapeFontNames property
		/// </summary>
		public  Prirevia.Office.Framework.Word.FontNames LandscapeFontNames
		{
			get
			{
				// Wrapped with the same FontNames factory as FontNames.
				return Prirevia.Office.Word.FontNames.Create(m_obj.LandscapeFontNames);
			}
		}
		/// <summary>
		/// Gets the Language property
		/// </summary>
		public  Prirevia.Office.Framework.Core.MsoLanguageID Language
		{
			get
			{
				// Getter only; numeric cast from the interop MsoLanguageID to the Core enum.
				return (Prirevia.Office.Framework.Core.MsoLanguageID)m_obj.Language;
			}
		}
		/// <summary>
		/// Gets the LanguageSettings property
		/// </summary>
		public  Prirevia.Office.Framework.Core.LanguageSettings LanguageSettings
		{
			get
			{
				// Wrapped via the Core LanguageSettings factory.
				return Prirevia.Office.Core.LanguageSettings.Create(m_obj.LanguageSettings);
			}
		}
		/// <summary>
		/// Gets the Languages property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Languages Languages
		{
			get
			{
				// Wrapped via Languages.Create.
				return Prirevia.Office.Word.Languages.Create(m_obj.Languages);
			}
		}
		/// <summary>
		/// Get or set the Left property
		/// </summary>
		public  int Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.Left = value;
			}
		}
		/// <summary>
		/// LinesToPoints
		/// </summary>
		/// <param name="Lines"></param>
		/// <returns></returns>
		public float LinesToPoints(float Lines)
		{
			// Word converts lines to points; for example 2 lines give 24 points, since Word counts
			// a line as 12 points.
			return m_obj.LinesToPoints(Lines);
		}
		/// <summary>
		/// ListCommands
		/// </summary>
		/// <param name="ListAllCommands"></param>
		public void ListCommands(bool ListAllCommands)
		{
			// The flag goes to Word unchanged.
			m_obj.ListCommands(ListAllCommands);
		}
		/// <summary>
		/// Gets the ListGalleries property
		/// </summary>
		public  Prirevia.Office.Framework.Word.ListGalleries ListGalleries
		{
			get
			{
				// Wrapped via ListGalleries.Create.
				return Prirevia.Office.Word.ListGalleries.Create(m_obj.ListGalleries);
			}
		}
		/// <summary>
		/// LookupNameProperties
		/// </summary>
		/// <param name="Name"></param>
		public void LookupNameProperties(string Name)
		{
			// The name string is forwarded as given.
			m_obj.LookupNameProperties(Name);
		}
		/// <summary>
		/// Gets the MAPIAvailable property
		/// </summary>
		public  bool MAPIAvailable
		{
			get
			{
				// Read live from Word.
				return m_obj.MAPIAvailable;
			}
		}
		/// <summary>
		/// Gets the MacroContainer property
		/// </summary>
		public  object MacroContainer
		{
			get
			{
				// Returned as a raw COM object, not wrapped.
				return m_obj.MacroContainer;
			}
		}
		/// <summary>
		/// Gets the MailMessage property
		/// </summary>
		public  Prirevia.Office.Framework.Word.MailMessage MailMessage
		{
			get
			{
				// Wrapped via MailMessage.Create.
				return Prirevia.Office.Word.MailMessage.Create(m_obj.MailMessage);
			}
		}
		/// <summary>
		/// Gets the MailSystem property
		/// </summary>
		public  Prirevia.Office.Framework.Word.WdMailSystem MailSystem
		{
			get
			{
				// Getter only; numeric cast to the framework WdMailSystem.
				return (Prirevia.Office.Framework.Word.WdMailSystem)m_obj.MailSystem;
			}
		}
		/// <summary>
		/// Gets the MailingLabel property
		/// </summary>
		public  Prirevia.Office.Framework.Word.MailingLabel MailingLabel
		{
			get
			{
				// Wrapped via MailingLabel.Create.
				return Prirevia.Office.Word.MailingLabel.Create(m_obj.MailingLabel);
			}
		}
		/// <summary>
		/// Gets the MathCoprocessorAvailable property
		/// </summary>
		public  bool MathCoprocessorAvailable
		{
			get
			{
				return m_obj.MathCoprocessorAvailable;
			}
		}
		/// <summary>
		/// MillimetersToPoints
		/// </summary>
		/// <param name="Millimeters"></param>
		/// <returns></returns>
		public float MillimetersToPoints(float Millimeters)
		{
			// Word converts; for example 25.4 millimetres gives about 72 points.
			return m_obj.MillimetersToPoints(Millimeters);
		}
		/// <summary>
		/// MountVolume
		/// </summary>
		/// <param name="Zone"></param>
		/// <param name="Server"></param>
		/// <param name="Volume"></param>
		/// <param name="User"></param>
		/// <param name="UserPassword"></param>
		/// <param name="VolumePassword"></param>
		/// <returns></returns>
		public short MountVolume(string Zone, 
			string Server, 
			string Volume, 
			ref object User, 
			ref object UserPassword, 
			ref object VolumePassword)
		{
			// The first three strings go by value and the last three as ref object, so only the
			// credentials may be written back. The short result is Word's return value.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).MountVolume(Zone, 
				Server, 
				Volume, 
				ref User, 
				ref UserPassword, 
				ref VolumePassword);
		}
		/// <summary>
		/// Gets the MouseAvailable property
		/// </summary>
		public  bool MouseAvailable
		{
			get
			{
				// Read live from Word.
				return m_obj.MouseAvailable;
			}
		}
		/// <summary>
		/// Move
		/// </summary>
		/// <param name="Left"></param>
		/// <param name="Top"></param>
		public void Move(int Left, int Top)
		{
			// Both coordinates go to Word unchanged.
			m_obj.Move(Left, Top);
		}
		/// <summary>
		/// Gets the Name property
		/// </summary>
		public  string Name
		{
			get
			{
				// Read live from Word.
				return m_obj.Name;
			}
		}
		/// <summary>
		/// NewWindow
		/// </summary>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.Window NewWindow()
		{
			// Each call creates a new Word window, then wraps it with Window.Create.
			return Prirevia.Office.Word.Window.Create(m_obj.NewWindow());
		}
		/// <summary>
		/// NextLetter
		/// </summary>
		public void NextLetter()
		{
			m_obj.NextLetter();
		}
		/// <summary>
		/// Gets the NormalTemplate property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Template NormalTemplate
		{
			get
			{
				// Wrapped via Template.Create.
				return Prirevia.Office.Word.Template.Create(m_obj.NormalTemplate);
			}
		}
		/// <summary>
		/// Gets the NumLock property
		/// </summary>
		public  bool NumLock
		{
			get
			{
				// Read from Word at call time.
				return m_obj.NumLock;
			}
		}
		/// <summary>
		/// OnTime
		/// </summary>
		/// <param name="When"></param>
		/// <param name="Name"></param>
		/// <param name="Tolerance"></param>
		public void OnTime(ref object When, 
			string Name, 
			ref object Tolerance)
		{
			((Microsoft.Office.Interop.Word._Application)m_obj).OnTime(ref When, 
				Name, 
				ref Tolerance);
		}
		/// <summary>
		/// Gets the Options property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Options Options
		{
			get
			{
				// Wrapped via Options.Create.
				return Prirevia.Office.Word.Options.Create(m_obj.Options);
			}
		}
		/// <summary>
		/// OrganizerCopy
		/// </summary>
		/// <param name="Source"></param>
		/// <param name="Destination"></param>
		/// <param name="Name"></param>
		/// <param name="Object"></param>
		public void OrganizerCopy(string Source, 
			string Destination, 
			string Name, 
			Prirevia.Office.Framework.Word.WdOrganizerObject Object)
		{
			// The organizer object kind is cast numerically to the interop enum; the three strings
			// pass unchanged.
			m_obj.OrganizerCopy(Source, 
				Destination, 
				Name, 
				(Microsoft.Office.Interop.Word.WdOrganizerObject)Object);
		}
		
		/// <summary>
		/// OrganizerDelete
		/// </summary>
		/// <param name="Source"></param>
		/// <param name="Name"></param>
		/// <param name="Object"></param>
		public void OrganizerDelete(string Source, 
			string Name, 
			Prirevia.Office.Framework.Word.WdOrganizerObject Object)
		{
			// Same numeric enum cast as OrganizerCopy.
			m_obj.OrganizerDelete(Source, 
				Name, 
				(Microsoft.Office.Interop.Word.WdOrganizerObject)Object);
		}
		
		/// <summary>
		/// OrganizerRename
		/// </summary>
		/// <param name="Source"></param>
		/// <param name="Name"></param>
		/// <param name="NewName"></param>
		/// <param name="Object"></param>
		public void OrganizerRename(string Source, 
			string Name, 
			string NewName, 
			Prirevia.Office.Framework.Word.WdOrganizerObject Object)
		{
			// Same numeric enum cast as OrganizerCopy; Name and NewName go to Word as given.
			m_obj.OrganizerRename(Source, 
				Name, 
				NewName, 
				(Microsoft.Office.Interop.Word.WdOrganizerObject)Object);
		}
		
		/// <summary>
		/// Gets the Parent property
		/// </summary>
		public  object Parent
		{
			get
			{
				// Returned raw, not wrapped, because the property is typed object.
				return m_obj.Parent;
			}
		}
		/// <summary>
		/// Gets the Path property
		/// </summary>
		public  string Path
		{
			get
			{
				// Read live from Word.
				return m_obj.Path;
			}
		}
		/// <summary>
		/// Gets the PathSeparator property
		/// </summary>
		public  string PathSeparator
		{
			get
			{
				return m_obj.PathSeparator;
			}
		}
		/// <summary>
		/// PicasToPoints
		/// </summary>
		/// <param name="Picas"></param>
		/// <returns></returns>
		public float PicasToPoints(float Picas)
		{
			// Word converts; for example 3 picas give 36 points, at 12 points per pica.
			return m_obj.PicasToPoints(Picas);
		}
		/// <summary>
		/// PixelsToPoints
		/// </summary>
		/// <param name="Pixels"></param>
		/// <param name="fVertical"></param>
		/// <returns></returns>
		public float PixelsToPoints(float Pixels, 
			ref object fVertical)
		{
			// fVertical is ref object and selects the axis. On a 96 dpi screen, 96 pixels give 72
			// points; the result depends on the display Word reads.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).PixelsToPoints(Pixels, 
				ref fVertical);
		}
		/// <summary>
		/// PointsToCentimeters
		/// </summary>
		/// <param name="Points"></param>
		/// <returns></returns>
		public float PointsToCentimeters(float Points)
		{
			// The inverse of CentimetersToPoints; 72 points give about 2.54.
			return m_obj.PointsToCentimeters(Points);
		}
		/// <summary>
		/// PointsToInches
		/// </summary>
		/// <param name="Points"></param>
		/// <returns></returns>
		public float PointsToInches(float Points)
		{
			// The inverse of InchesToPoints; 36 points give 0.5.
			return m_obj.PointsToInches(Points);
		}
		/// <summary>
		/// PointsToLines
		/// </summary>
		/// <param name="Points"></param>
		/// <returns></returns>
		public float PointsToLines(float Points)
		{
			// The inverse of LinesToPoints; 24 points give 2.
			return m_obj.PointsToLines(Points);
		}
		/// <summary>
		/// PointsToMillimeters
		/// </summary>
		/// <param name="Points"></param>
		/// <returns></returns>
		public float PointsToMillimeters(float Points)
		{
			// The inverse of MillimetersToPoints; 72 points give about 25.4.
			return m_obj.PointsToMillimeters(Points);
		}
		/// <summary>
		/// PointsToPicas
		/// </summary>
		/// <param name="Points"></param>
		/// <returns></returns>
		public float PointsToPicas(float Points)
		{
			// The inverse of PicasToPoints; 24 points give 2.
			return m_obj.PointsToPicas(Points);
		}
		/// <summary>
		/// PointsToPixels
		/// </summary>
		/// <param name="Points"></param>
		/// <param name="fVertical"></param>
		/// <returns></returns>
		public float PointsToPixels(float Points, 
			ref object fVertical)
		{
			// The inverse of PixelsToPoints; fVertical again picks the axis, and the result
			// depends on the screen resolution.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).PointsToPixels(Points, 
				ref fVertical);
		}
		/// <summary>
		/// Gets the PortraitFontNames property
		/// </summary>
		public  Prirevia.Office.Framework.Word.FontNames PortraitFontNames
		{
			get
			{
				// Wrapped with the same FontNames factory as FontNames.
				return Prirevia.Office.Word.FontNames.Create(m_obj.PortraitFontNames);
			}
		}
		/// <summary>
		/// PrintOut
		/// </summary>
		/// <param name="Background"></param>
		/// <param name="Append"></param>
		/// <param name="Range"></param>
		/// <param name="OutputFileName"></param>
		/// <param name="From"></param>
		/// <param name="To"></param>
		/// <param name="Item"></param>
		/// <param name="Copies"></param>
		/// <param name="Pages"></param>
		/// <param name="PageType"></param>
		/// <param name="PrintToFile"></param>
		/// <param name="Collate"></param>
		/// <param name="FileName"></param>
		/// <param name="ActivePrinterMacGX"></param>
		/// <param name="ManualDuplexPrint"></param>
		/// <param name="PrintZoomColumn"></param>
		/// <param name="PrintZoomRow"></param>
		/// <param name="PrintZoomPaperWidth"></param>
		/// <param name="PrintZoomPaperHeight"></param>
		public void PrintOut(ref object Background, 
			ref object Append, 
			ref object Range, 
			ref object OutputFileName, 
			ref object From, 
			ref object To, 
			ref object Item, 
			ref object Copies, 
			ref object Pages, 
			ref object PageType, 
			ref object PrintToFile, 
			ref object Collate, 
			ref object FileName, 
			ref object ActivePrinterMacGX, 
			ref object ManualDuplexPrint, 
			ref object PrintZoomColumn, 
			ref object PrintZoomRow, 
			ref object PrintZoomPaperWidth, 
			ref object PrintZoomPaperHeight)
		{
			((Microsoft.Office.Interop.Word._Application)m_obj).PrintOut(ref Background, 
				ref Append, 
				ref Range, 
				ref OutputFileName, 
				ref From, 
				ref To, 
				ref Item, 
				ref Copies, 
				ref Pages, 
				ref PageType, 
				ref PrintToFile, 
				ref Collate, 
				ref FileName, 
				ref ActivePrinterMacGX, 
				ref ManualDuplexPrint, 
				ref PrintZoomColumn, 
				ref PrintZoomRow, 
				ref PrintZoomPaperWidth, 
				ref PrintZoomPaperHeight);
		}
		/// <summary>
		/// PrintOut2000
		/// </summary>
		/// <param name="Background"></param>
		/// <param name="Append"></param>
		/// <param name="Range"></param>
		/// <param name="OutputFileName"></param>
		/// <param name="From"></param>
		/// <param name="To"></param>
		/// <param name="Item"></param>
		/// <param name="Copies"></param>
		/// <param name="Pages"></param>
		/// <param name="PageType"></param>
		/// <param name="PrintToFile"></param>
		/// <param name="Collate"></param>
		/// <param name="FileName"></param>
		/// <param name="ActivePrinterMacGX"></param>
		/// <param name="ManualDuplexPrint"></param>
		/// <param name="PrintZoomColumn"></param>
		/// <param name="PrintZoomRow"></param>
		/// <param name="PrintZoomPaperWidth"></param>
		/// <param name="PrintZoomPaperHeight"></param>
		public void PrintOut2000(ref object Background, 
			ref object Append, 
			ref object Range, 
			ref object OutputFileName, 
			ref object From, 
			ref object To, 
			ref object Item, 
			ref object Copies, 
			ref object Pages, 
			ref object PageType, 
			ref object PrintToFile, 
			ref object Collate, 
			ref object FileName, 
			ref object ActivePrinterMacGX, 
			ref object ManualDuplexPrint, 
			ref object PrintZoomColumn, 
			ref object PrintZoomRow, 
			ref object PrintZoomPaperWidth, 
			ref object PrintZoomPaperHeight)
		{
			((Microsoft.Office.Interop.Word._Application)m_obj).PrintOut2000(ref Background, 
				ref Append, 
				ref Range, 
				ref OutputFileName, 
				ref From, 
				ref To, 
				ref Item, 
				ref Copies, 
				ref Pages, 
				ref PageType, 
				ref PrintToFile, 
				ref Collate, 
				ref FileName, 
				ref ActivePrinterMacGX, 
				ref ManualDuplexPrint, 
				ref PrintZoomColumn, 
				ref PrintZoomRow, 
				ref PrintZoomPaperWidth, 
				ref PrintZoomPaperHeight);
		}
		/// <summary>
		/// PrintOutOld
		/// </summary>
		/// <param name="Background"></param>
		/// <param name="Append"></param>
		/// <param name="Range"></param>
		/// <param name="OutputFileName"></param>
		/// <param name="From"></param>
		/// <param name="To"></param>
		/// <param name="Item"></param>
		/// <param name="Copies"></param>
		/// <param name="Pages"></param>
		/// <param name="PageType"></param>
		/// <param name="PrintToFile"></param>
		/// <param name="Collate"></param>
		/// <param name="FileName"></param>
		/// <param name="ActivePrinterMacGX"></param>
		/// <param name="ManualDuplexPrint"></param>
		public void PrintOutOld(ref object Background, 
			ref object Append, 
			ref object Range, 
			ref object OutputFileName, 
			ref object From, 
			ref object To, 
			ref object Item, 
			ref object Copies, 
			ref object Pages, 
			ref object PageType, 
			ref object PrintToFile, 
			ref object Collate, 
			ref object FileName, 
			ref object ActivePrinterMacGX, 
			ref object ManualDuplexPrint)
		{
			((Microsoft.Office.Interop.Word._Application)m_obj).PrintOutOld(ref Background, 
				ref Append, 
				ref Range, 
				ref OutputFileName, 
				ref From, 
				ref To, 
				ref Item, 
				ref Copies, 
				ref Pages, 
				ref PageType, 
				ref PrintToFile, 
				ref Collate, 
				ref FileName, 
				ref ActivePrinterMacGX, 
				ref ManualDuplexPrint);
		}
		/// <summary>
		/// Get or set the PrintPreview property
		/// </summary>
		public  bool PrintPreview
		{
			get
			{
				// Read live from Word.
				return m_obj.PrintPreview;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.PrintPreview = value;
			}
		}
		/// <summary>
		/// ProductCode
		/// </summary>
		/// <returns></returns>
		public string ProductCode()
		{
			// Exposed as a method; the string comes from Word unchanged.
			return m_obj.ProductCode();
		}
		/// <summary>
		/// PutFocusInMailHeader
		/// </summary>
		public void PutFocusInMailHeader()
		{
			// Forwarded without arguments.
			m_obj.PutFocusInMailHeader();
		}
		/// <summary>
		/// Quit
		/// </summary>
		/// <param name="SaveChanges"></param>
		/// <param name="OriginalFormat"></param>
		/// <param name="RouteDocument"></param>
		public void Quit(ref object SaveChanges, 
			ref object OriginalFormat, 
			ref object RouteDocument)
		{
			((Microsoft.Office.Interop.Word._Application)m_obj).Quit(ref SaveChanges, 
				ref OriginalFormat, 
				ref RouteDocument);
		}
		/// <summary>
		/// Gets the RecentFiles property
		/// </summary>
		public  Prirevia.Office.Framework.Word.RecentFiles RecentFiles
		{
			get
			{
				// Wrapped via RecentFiles.Create.
				return Prirevia.Office.Word.RecentFiles.Create(m_obj.RecentFiles);
			}
		}
		/// <summary>
		/// Repeat
		/// </summary>
		/// <param name="Times"></param>
		/// <returns></returns>
		public bool Repeat(ref object Times)
		{
			// Times is ref object; Missing.Value leaves the count to Word. The bool result is
			// Word's.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).Repeat(ref Times);
		}
		/// <summary>
		/// ResetIgnoreAll
		/// </summary>
		public void ResetIgnoreAll()
		{
			// Forwarded without arguments.
			m_obj.ResetIgnoreAll();
		}
		/// <summary>
		/// Resize
		/// </summary>
		/// <param name="Width"></param>
		/// <param name="Height"></param>
		public void Resize(int Width, int Height)
		{
			// Width and height go to Word unchanged.
			m_obj.Resize(Width, Height);
		}
		/// <summary>
		/// Run
		/// </summary>
		/// <param name="MacroName"></param>
		/// <param name="varg1"></param>
		/// <param name="varg2"></param>
		/// <param name="varg3"></param>
		/// <param name="varg4"></param>
		/// <param name="varg5"></param>
		/// <param name="varg6"></param>
		/// <param name="varg7"></param>
		/// <param name="varg8"></param>
		/// <param name="varg9"></param>
		/// <param name="varg10"></param>
		/// <param name="varg11"></param>
		/// <param name="varg12"></param>
		/// <param name="varg13"></param>
		/// <param name="varg14"></param>
		/// <param name="varg15"></param>
		/// <param name="varg16"></param>
		/// <param name="varg17"></param>
		/// <param name="varg18"></param>
		/// <param name="varg19"></param>
		/// <param name="varg20"></param>
		/// <param name="varg21"></param>
		/// <param name="varg22"></param>
		/// <param name="varg23"></param>
		/// <param name="varg24"></param>
		/// <param name="varg25"></param>
		/// <param name="varg26"></param>
		/// <param name="varg27"></param>
		/// <param name="varg28"></param>
		/// <param name="varg29"></param>
		/// <param name="varg30"></param>
		/// <returns></returns>
		public object Run(string MacroName, 
			ref object varg1, 
			ref object varg2, 
			ref object varg3, 
			ref object varg4, 
			ref object varg5, 
			ref object varg6, 
			ref object varg7, 
			ref object varg8, 
			ref object varg9, 
			ref object varg10, 
			ref object varg11, 
			ref object varg12, 
			ref object varg13, 
			ref object varg14, 
			ref object varg15, 
			ref object varg16, 
			ref object varg17, 
			ref object varg18, 
			ref object varg19, 
			ref object varg20, 
			ref object varg21, 
			ref object varg22, 
			ref object varg23, 
			ref object varg24, 
			ref object varg25, 
			ref object varg26, 
			ref object varg27, 
			ref object varg28, 
			ref object varg29, 
			ref object varg30)
		{
			// All thirty varg parameters are ref and have no defaults, so every call site must
			// pass thirty arguments. Unused ones are typically Missing.Value. The macro's return
			// value comes back as a raw object without wrapping.
			return ((Microsoft.Office.Interop.Word._Application)m_obj).Run(MacroName, 
				ref varg1, 
				ref varg2, 
				ref varg3, 
				ref varg4, 
				ref varg5, 
				ref varg6, 
				ref varg7, 
				ref varg8, 
				ref varg9, 
				ref varg10, 
				ref varg11, 
				ref varg12, 
				ref varg13, 
				ref varg14, 
				ref varg15, 
				ref varg16, 
				ref varg17, 
				ref varg18, 
				ref varg19, 
				ref varg20, 
				ref varg21, 
				ref varg22, 
				ref varg23, 
				ref varg24, 
				ref varg25, 
				ref varg26, 
				ref varg27, 
				ref varg28, 
				ref varg29, 
				ref varg30);
		}
		/// <summary>
		/// RunOld
		/// </summary>
		/// <param name="MacroName"></param>
		public void RunOld(string MacroName)
		{
			// Only the macro name is passed; there is no argument list, unlike Run.
			m_obj.RunOld(MacroName);
		}
		/// <summary>
		/// ScreenRefresh
		/// </summary>
		public void ScreenRefresh()
		{
			// Forwarded without arguments.
			m_obj.ScreenRefresh();
		}
		/// <summary>
		/// Get or set the ScreenUpdating property
		/// </summary>
		public  bool ScreenUpdating
		{
			get
			{
				return m_obj.ScreenUpdating;
			}
			set
			{
				// Assigned directly; the wrapper keeps no copy, so reads always query Word.
				m_obj.ScreenUpdating = value;
			}
		}
		/// <summary>
		/// Gets the Selection property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Selection Selection
		{
			get
			{
				// Wrapped via Selection.Create on each read.
				return Prirevia.Office.Word.Selection.Create(m_obj.Selection);
			}
		}
		/// <summary>
		/// SendFax
		/// </summary>
		public void SendFax()
		{
			// Forwarded without arguments.
			m_obj.SendFax();
		}
		/// <summary>
		/// SetDefaultTheme
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="DocumentType"></param>
		public void SetDefaultTheme(string Name, 
			Prirevia.Office.Framework.Word.WdDocumentMedium DocumentType)
		{
			// The medium enum is cast numerically; the theme name passes unchanged.
			m_obj.SetDefaultTheme(Name, 
				(Microsoft.Office.Interop.Word.WdDocumentMedium)DocumentType);
		}
		
		/// <summary>
		/// ShowClipboard
		/// </summary>
		public void ShowClipboard()
		{
			// Forwarded without arguments.
			m_obj.ShowClipboard();
		}
		/// <summary>
		/// ShowMe
		/// </summary>
		public void ShowMe()
		{
			m_obj.ShowMe();
		}
		/// <summary>
		/// Get or set the ShowStartupDialog property
		/// </summary>
		public  bool ShowStartupDialog
		{
			get
			{
				return m_obj.ShowStartupDialog;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.ShowStartupDialog = value;
			}
		}
		/// <summary>
		/// Get or set the ShowVisualBasicEditor property
		/// </summary>
		public  bool ShowVisualBasicEditor
		{
			get
			{
				return m_obj.ShowVisualBasicEditor;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.ShowVisualBasicEditor = value;
			}
		}
		/// <summary>
		/// Get or set the ShowWindowsInTaskbar property
		/// </summary>
		public  bool ShowWindowsInTaskbar
		{
			get
			{
				return m_obj.ShowWindowsInTaskbar;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.ShowWindowsInTaskbar = value;
			}
		}
		/// <summary>
		/// Gets the SmartTagRecognizers property
		/// </summary>
		public  Prirevia.Office.Framework.Word.SmartTagRecognizers SmartTagRecognizers
		{
			get
			{
				// Wrapped via SmartTagRecognizers.Create.
				return Prirevia.Office.Word.SmartTagRecognizers.Create(m_obj.SmartTagRecognizers);
			}
		}
		/// <summary>
		/// Gets the SmartTagTypes property
		/// </summary>
		public  Prirevia.Office.Framework.Word.SmartTagTypes SmartTagTypes
		{
			get
			{
				// Wrapped via SmartTagTypes.Create.
				return Prirevia.Office.Word.SmartTagTypes.Create(m_obj.SmartTagTypes);
			}
		}
		/// <summary>
		/// Gets the SpecialMode property
		/// </summary>
		public  bool SpecialMode
		{
			get
			{
				// Read live from Word.
				return m_obj.SpecialMode;
			}
		}
		/// <summary>
		/// Get or set the StartupPath property
		/// </summary>
		public  string StartupPath
		{
			get
			{
				return m_obj.StartupPath;
			}
			set
			{
				// Assigned directly; the wrapper does not check the path.
				m_obj.StartupPath = value;
			}
		}
		/// <summary>
		/// Set the StatusBar property
		/// </summary>
		public  string StatusBar
		{
			// Set only: the wrapper defines no getter, so code cannot read the status bar text
			// through this interface.
			set
			{
				m_obj.StatusBar = value;
			}
		}
		/// <summary>
		/// SubstituteFont
		/// </summary>
		/// <param name="UnavailableFont"></param>
		/// <param name="SubstituteFont"></param>
		public void SubstituteFont(string UnavailableFont, 
			string SubstituteFont)
		{
			// Both font names go to Word unchanged.
			m_obj.SubstituteFont(UnavailableFont, SubstituteFont);
		}
		/// <summary>
		/// Gets the System property
		/// </summary>
		public  Prirevia.Office.Framework.Word.System System
		{
			get
			{
				// Wrapped via the Word System wrapper, not System from the base class library.
				return Prirevia.Office.Word.System.Create(m_obj.System);
			}
		}
		/// <summary>
		/// Gets the TaskPanes property
		/// </summary>
		public  Prirevia.Office.Framework.Word.TaskPanes TaskPanes
		{
			get
			{
				// Wrapped via TaskPanes.Create.
				return Prirevia.Office.Word.TaskPanes.Create(m_obj.TaskPanes);
			}
		}
		/// <summary>
		/// Gets the Tasks property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Tasks Tasks
		{
			get
			{
				// Wrapped via Tasks.Create.
				return Prirevia.Office.Word.Tasks.Create(m_obj.Tasks);
			}
		}
		/// <summary>
		/// Gets the Templates property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Templates Templates
		{
			get
			{
				// Wrapped via Templates.Create.
				return Prirevia.Office.Word.Templates.Create(m_obj.Templates);
			}
		}
		/// <summary>
		/// ToggleKeyboard
		/// </summary>
		public void ToggleKeyboard()
		{
			// Forwarded without arguments.
			m_obj.ToggleKeyboard();
		}
		/// <summary>
		/// Get or set the Top property
		/// </summary>
		public  int Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.Top = value;
			}
		}
		/// <summary>
		/// Gets the UsableHeight property
		/// </summary>
		public  int UsableHeight
		{
			get
			{
				// Read live from Word.
				return m_obj.UsableHeight;
			}
		}
		/// <summary>
		/// Gets the UsableWidth property
		/// </summary>
		public  int UsableWidth
		{
			get
			{
				// Read live from Word.
				return m_obj.UsableWidth;
			}
		}
		/// <summary>
		/// Get or set the UserAddress property
		/// </summary>
		public  string UserAddress
		{
			get
			{
				return m_obj.UserAddress;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.UserAddress = value;
			}
		}
		/// <summary>
		/// Gets the UserControl property
		/// </summary>
		public  bool UserControl
		{
			get
			{
				// Read live from Word.
				return m_obj.UserControl;
			}
		}
		/// <summary>
		/// Get or set the UserInitials property
		/// </summary>
		public  string UserInitials
		{
			get
			{
				return m_obj.UserInitials;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.UserInitials = value;
			}
		}
		/// <summary>
		/// Get or set the UserName property
		/// </summary>
		public  string UserName
		{
			get
			{
				return m_obj.UserName;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.UserName = value;
			}
		}
		/// <summary>
		/// Gets the Version property
		/// </summary>
		public  string Version
		{
			get
			{
				// The COM read happens inside a USCultureSwitcher using scope. Whatever that
				// switcher sets lasts only for this read, and its Dispose runs once the value has
				// been fetched, even if the read throws.
				using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
				{
					// The return value is taken before the using block disposes the switcher.
					return m_obj.Version;
				}
			}
		}
		/// <summary>
		/// Get or set the Visible property
		/// </summary>
		public  bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.Visible = value;
			}
		}
		/// <summary>
		/// Get or set the Width property
		/// </summary>
		public  int Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				// Assigned directly to Word.
				m_obj.Width = value;
			}
		}
		/// <summary>
		/// Get or set the WindowState property
		/// </summary>
		public  Prirevia.Office.Framework.Word.WdWindowState WindowState
		{
			get
			{
				// Numeric enum cast from the interop WdWindowState.
				return (Prirevia.Office.Framework.Word.WdWindowState)m_obj.WindowState;
			}
			set
			{
				// Cast back by number before assignment.
				m_obj.WindowState = (Microsoft.Office.Interop.Word.WdWindowState)value;
			}
		}
		/// <summary>
		/// Gets the Windows property
		/// </summary>
		public  Prirevia.Office.Framework.Word.Windows Windows
		{
			get
			{
				// Wrapped via Windows.Create; this is a collection, unlike ActiveWindow, which
				// wraps a single Window.
				return Prirevia.Office.Word.Windows.Create(m_obj.Windows);
			}
		}
		/// <summary>
		/// Gets the WordBasic property
		/// </summary>
		public  object WordBasic
		{
			get
			{
				// Returned as a raw COM object, not wrapped.
				return m_obj.WordBasic;
			}
		}
		/// <summary>
		/// Gets the XMLNamespaces property
		/// </summary>
		public  Prirevia.Office.Framework.Word.XMLNamespaces XMLNamespaces
		{
			get
			{
				// Wrapped via XMLNamespaces.Create.
				return Prirevia.Office.Word.XMLNamespaces.Create(m_obj.XMLNamespaces);
			}
		}
		/// <summary>
		/// get_FileDialog
		/// </summary>
		/// <param name="FileDialogType"></param>
		/// <returns></returns>
		public Prirevia.Office.Framework.Core.FileDialog get_FileDialog(Prirevia.Office.Framework.Core.MsoFileDialogType FileDialogType)
		{
			// The dialog type is cast numerically to the Core interop enum. The COM result is
			// wrapped by the Core FileDialog factory.
			return Prirevia.Office.Core.FileDialog.Create(m_obj.get_FileDialog(
				(Microsoft.Office.Core.MsoFileDialogType)FileDialogType));
				
		}
		/// <summary>
		/// get_FindKey
		/// </summary>
		/// <param name="KeyCode"></param>
		/// <param name="KeyCode2"></param>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.KeyBinding get_FindKey(
			int KeyCode,  
			ref object KeyCode2)
		{
			// KeyCode2 is ref object, with Missing.Value for a single key. The result is wrapped
			// by KeyBinding.Create.
			return Prirevia.Office.Word.KeyBinding.Create(((Microsoft.Office.Interop.Word._Application)m_obj).get_FindKey(
				KeyCode, 
				ref KeyCode2));

		}
		/// <summary>
		/// Gets the IsObjectValid property
		/// </summary>
		/// <param name="Object"></param>
		/// <returns></returns>
		public  bool get_IsObjectValid(object Object)
		{
			// The argument is forwarded without unwrapping, so a framework wrapper goes to Word as
			// the wrapper itself. Pass UnderlyingCOMObject to test the COM object it holds.
			return m_obj.get_IsObjectValid(Object);
		}
		/// <summary>
		/// get_KeysBoundTo
		/// </summary>
		/// <param name="KeyCategory"></param>
		/// <param name="Command"></param>
		/// <param name="CommandParameter"></param>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.KeysBoundTo get_KeysBoundTo(Prirevia.Office.Framework.Word.WdKeyCategory KeyCategory, 
			string Command, 
			ref object CommandParameter)
		{
			// The category is cast numerically; CommandParameter is ref object. The result is
			// wrapped by KeysBoundTo.Create.
			return Prirevia.Office.Word.KeysBoundTo.Create(((Microsoft.Office.Interop.Word._Application)m_obj).get_KeysBoundTo((Microsoft.Office.Interop.Word.WdKeyCategory)KeyCategory, 
				Command, 
				ref CommandParameter));
		}
		/// <summary>
		/// get_SynonymInfo
		/// </summary>
		/// <param name="Word"></param>
		/// <param name="LanguageID"></param>
		/// <returns></returns>
		public Prirevia.Office.Framework.Word.SynonymInfo get_SynonymInfo(string Word, 
			ref object LanguageID)
		{
			// LanguageID is ref object, with Missing.Value for the default. The result is wrapped
			// by SynonymInfo.Create.
			return Prirevia.Office.Word.SynonymInfo.Create(((Microsoft.Office.Interop.Word._Application)m_obj).get_SynonymInfo(Word, 
				ref LanguageID));

		}
		#endregion
		
		#region "WindowSize Event"
		
		/// <summary>
		/// A custom event with explicit add and remove, so subscribers go into m_List_WindowSize
		/// rather than a compiler-made delegate field. That list is what decides when the COM
		/// connection exists.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowSizeEventHandler WindowSize
		{
			add
			{
				// add with a null value still reaches the helper, and the null is stored in the
				// list.
				AddHandler_WindowSize(value);
			}
			remove
			{
				// Removal goes through the helper, which detaches from Word when the last entry
				// leaves.
				RemoveHandler_WindowSize(value);
			}
		}
		
	
		/// <summary>
		/// Holds every subscriber in add order. Duplicates are kept, so a delegate added twice runs
		/// twice per event. An empty list means no COM delegate is attached.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSizeEventHandler> m_List_WindowSize = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSizeEventHandler>();
		
		/// <summary>
		/// The single interop delegate attached to Word for this event. It is null whenever the
		/// list is empty, and the remove helper needs the same instance to detach.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSizeEventHandler m_DG_WindowSize;
		
		/// <summary>
		/// Connects to Word lazily: the COM subscription is made only for the first subscriber, and
		/// later subscribers only join the list.
		/// </summary>
		private void AddHandler_WindowSize(Prirevia.Office.Framework.Word.WindowSizeEventHandler handler)
		{
			// The count is tested before the Add below. Testing after the Add would skip the first
			// attach and leave the event unconnected.
			if (m_List_WindowSize.Count == 0)
			{

				// The interop delegate points at WindowSize_Handler, which converts the COM
				// arguments and fans them out to the list.
				m_DG_WindowSize = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSizeEventHandler(this.WindowSize_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				// The event name string must match the event declared on ApplicationEvents4_Event
				// exactly. Other events in this class differ only in this string and the delegate
				// type.
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowSize");
				// Attaches the interop delegate to m_obj, so Word starts calling
				// WindowSize_Handler.
				evInfo.AddEventHandler(m_obj, m_DG_WindowSize);
			}
			// Added after the attach; if the attach throws, the handler is not recorded and the
			// list stays empty.
			m_List_WindowSize.Add(handler);
		}
		
		/// <summary>
		/// Undoes AddHandler_WindowSize. The COM delegate is detached only when the last subscriber
		/// is gone, so other subscribers keep receiving events.
		/// </summary>
		private void RemoveHandler_WindowSize(Prirevia.Office.Framework.Word.WindowSizeEventHandler handler)
		{
			// List.Remove takes out the first matching delegate only. A handler that was never
			// added leaves the list unchanged.
			m_List_WindowSize.Remove(handler);

			// Checked after removal, so the last unsubscribe triggers the detach.
			if (m_List_WindowSize.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowSize");
				// Detaches the same delegate instance that was attached, which is why
				// m_DG_WindowSize is kept in a field.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowSize);
				// Cleared so that the next first subscriber builds and attaches a fresh delegate.
				m_DG_WindowSize = null;
			}
		}

	
		/// <summary>
		/// Invoked by Word through the interop delegate. It wraps Doc and Wn once per subscriber
		/// call, through Document.Create and Window.Create, then calls each subscriber in list
		/// order.
		/// </summary>
		private void WindowSize_Handler(Microsoft.Office.Interop.Word.Document Doc, Microsoft.Office.Interop.Word.Window Wn)
		{
			// Iterates a copy of the list, so a subscriber that adds or removes handlers during
			// dispatch does not break the loop. Such changes apply from the next event.
			foreach (Prirevia.Office.Framework.Word.WindowSizeEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSizeEventHandler>(m_List_WindowSize))
			{
				// Skips null entries stored by add with a null value; they still count toward
				// keeping the COM delegate attached.
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), Prirevia.Office.Word.Window.Create(Wn));
				}
			}
		}
		#endregion // end of "WindowSize"
		#region "WindowSelectionChange Event"
		
		/// <summary>
		/// Same lazy subscribe pattern as WindowSize, for Word's WindowSelectionChange event.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler WindowSelectionChange
		{
			add
			{
				AddHandler_WindowSelectionChange(value);
			}
			remove
			{
				RemoveHandler_WindowSelectionChange(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept; empty means detached.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler> m_List_WindowSelectionChange = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler>();
		
		/// <summary>
		/// Non-null exactly while the subscriber list is non-empty.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSelectionChangeEventHandler m_DG_WindowSelectionChange;
		
		private void AddHandler_WindowSelectionChange(Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler handler)
		{
			// Tested before adding, so only the first subscriber attaches to Word.
			if (m_List_WindowSelectionChange.Count == 0)
			{

				m_DG_WindowSelectionChange = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSelectionChangeEventHandler(this.WindowSelectionChange_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowSelectionChange");
				// The event name string must match the interop event name for the attach to find
				// it.
				evInfo.AddEventHandler(m_obj, m_DG_WindowSelectionChange);
			}
			m_List_WindowSelectionChange.Add(handler);
		}
		
		private void RemoveHandler_WindowSelectionChange(Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler handler)
		{
			// Removes one occurrence; the detach below runs when the count reaches zero.
			m_List_WindowSelectionChange.Remove(handler);

			if (m_List_WindowSelectionChange.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowSelectionChange");
				// Detaches the stored delegate, then the field is cleared for a later reattach.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowSelectionChange);
				m_DG_WindowSelectionChange = null;
			}
		}

	
		/// <summary>
		/// Word's Selection argument is wrapped by Selection.Create for each subscriber call.
		/// </summary>
		private void WindowSelectionChange_Handler(Microsoft.Office.Interop.Word.Selection Sel)
		{
			// A snapshot copy, so subscribers may unsubscribe during dispatch.
			foreach (Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowSelectionChangeEventHandler>(m_List_WindowSelectionChange))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Selection.Create(Sel));
				}
			}
		}
		#endregion // end of "WindowSelectionChange"
		#region "WindowDeactivate Event"
		
		/// <summary>
		/// Same lazy subscribe pattern as WindowSize, for WindowDeactivate.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowDeactivateEventHandler WindowDeactivate
		{
			add
			{
				AddHandler_WindowDeactivate(value);
			}
			remove
			{
				RemoveHandler_WindowDeactivate(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowDeactivateEventHandler> m_List_WindowDeactivate = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowDeactivateEventHandler>();
		
		/// <summary>
		/// Attached to Word only while the list is non-empty.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowDeactivateEventHandler m_DG_WindowDeactivate;
		
		private void AddHandler_WindowDeactivate(Prirevia.Office.Framework.Word.WindowDeactivateEventHandler handler)
		{
			// Only the first subscriber attaches the COM delegate.
			if (m_List_WindowDeactivate.Count == 0)
			{

				m_DG_WindowDeactivate = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowDeactivateEventHandler(this.WindowDeactivate_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowDeactivate");
				// Attaches under the exact interop event name WindowDeactivate.
				evInfo.AddEventHandler(m_obj, m_DG_WindowDeactivate);
			}
			m_List_WindowDeactivate.Add(handler);
		}
		
		private void RemoveHandler_WindowDeactivate(Prirevia.Office.Framework.Word.WindowDeactivateEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_WindowDeactivate.Remove(handler);

			if (m_List_WindowDeactivate.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowDeactivate");
				// Detaches the same delegate instance that the add path attached.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowDeactivate);
				m_DG_WindowDeactivate = null;
			}
		}

	
		/// <summary>
		/// The arguments are wrapped as in WindowSize: one Document and one Window wrapper per
		/// subscriber call.
		/// </summary>
		private void WindowDeactivate_Handler(Microsoft.Office.Interop.Word.Document Doc, Microsoft.Office.Interop.Word.Window Wn)
		{
			// Iterates a snapshot copy, so list changes during dispatch apply from the next event.
			foreach (Prirevia.Office.Framework.Word.WindowDeactivateEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowDeactivateEventHandler>(m_List_WindowDeactivate))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), Prirevia.Office.Word.Window.Create(Wn));
				}
			}
		}
		#endregion // end of "WindowDeactivate"
		#region "WindowBeforeRightClick Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for WindowBeforeRightClick, which carries a ref Cancel
		/// flag.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler WindowBeforeRightClick
		{
			add
			{
				AddHandler_WindowBeforeRightClick(value);
			}
			remove
			{
				RemoveHandler_WindowBeforeRightClick(value);
			}
		}
		
	
		/// <summary>
		/// Order matters here: subscribers run in add order and share the Cancel flag.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler> m_List_WindowBeforeRightClick = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeRightClickEventHandler m_DG_WindowBeforeRightClick;
		
		private void AddHandler_WindowBeforeRightClick(Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_WindowBeforeRightClick.Count == 0)
			{

				m_DG_WindowBeforeRightClick = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeRightClickEventHandler(this.WindowBeforeRightClick_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowBeforeRightClick");
				// Attaches under the interop event name WindowBeforeRightClick.
				evInfo.AddEventHandler(m_obj, m_DG_WindowBeforeRightClick);
			}
			m_List_WindowBeforeRightClick.Add(handler);
		}
		
		private void RemoveHandler_WindowBeforeRightClick(Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_WindowBeforeRightClick.Remove(handler);

			if (m_List_WindowBeforeRightClick.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowBeforeRightClick");
				// Detaches the stored delegate; the field is cleared next.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowBeforeRightClick);
				m_DG_WindowBeforeRightClick = null;
			}
		}

	
		/// <summary>
		/// Cancel is passed by reference to each subscriber in turn. A later subscriber sees, and
		/// can overwrite, what an earlier one set. The value left after the last one flows back to
		/// Word through the ref parameter; for example, true then false ends as false.
		/// </summary>
		private void WindowBeforeRightClick_Handler(Microsoft.Office.Interop.Word.Selection Sel, ref bool Cancel)
		{
			// A snapshot copy protects the loop from subscribers that unsubscribe.
			foreach (Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeRightClickEventHandler>(m_List_WindowBeforeRightClick))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Selection.Create(Sel), ref Cancel);
				}
			}
		}
		#endregion // end of "WindowBeforeRightClick"
		#region "WindowBeforeDoubleClick Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for WindowBeforeDoubleClick, which also carries a ref
		/// Cancel flag.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick
		{
			add
			{
				AddHandler_WindowBeforeDoubleClick(value);
			}
			remove
			{
				RemoveHandler_WindowBeforeDoubleClick(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order; they share Cancel in that order.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler> m_List_WindowBeforeDoubleClick = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeDoubleClickEventHandler m_DG_WindowBeforeDoubleClick;
		
		private void AddHandler_WindowBeforeDoubleClick(Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_WindowBeforeDoubleClick.Count == 0)
			{

				m_DG_WindowBeforeDoubleClick = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeDoubleClickEventHandler(this.WindowBeforeDoubleClick_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowBeforeDoubleClick");
				// Attaches under the interop event name WindowBeforeDoubleClick.
				evInfo.AddEventHandler(m_obj, m_DG_WindowBeforeDoubleClick);
			}
			m_List_WindowBeforeDoubleClick.Add(handler);
		}
		
		private void RemoveHandler_WindowBeforeDoubleClick(Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_WindowBeforeDoubleClick.Remove(handler);

			if (m_List_WindowBeforeDoubleClick.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowBeforeDoubleClick");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowBeforeDoubleClick);
				m_DG_WindowBeforeDoubleClick = null;
			}
		}

	
		/// <summary>
		/// As in the right-click handler, the last subscriber's write to Cancel is what Word
		/// receives.
		/// </summary>
		private void WindowBeforeDoubleClick_Handler(Microsoft.Office.Interop.Word.Selection Sel, ref bool Cancel)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowBeforeDoubleClickEventHandler>(m_List_WindowBeforeDoubleClick))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Selection.Create(Sel), ref Cancel);
				}
			}
		}
		#endregion // end of "WindowBeforeDoubleClick"
		#region "WindowActivate Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for WindowActivate.
		/// </summary>
		public event Prirevia.Office.Framework.Word.WindowActivateEventHandler WindowActivate
		{
			add
			{
				AddHandler_WindowActivate(value);
			}
			remove
			{
				RemoveHandler_WindowActivate(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowActivateEventHandler> m_List_WindowActivate = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowActivateEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler m_DG_WindowActivate;
		
		private void AddHandler_WindowActivate(Prirevia.Office.Framework.Word.WindowActivateEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_WindowActivate.Count == 0)
			{

				m_DG_WindowActivate = new Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler(this.WindowActivate_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowActivate");
				// Attaches under the interop event name WindowActivate.
				evInfo.AddEventHandler(m_obj, m_DG_WindowActivate);
			}
			m_List_WindowActivate.Add(handler);
		}
		
		private void RemoveHandler_WindowActivate(Prirevia.Office.Framework.Word.WindowActivateEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_WindowActivate.Remove(handler);

			if (m_List_WindowActivate.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "WindowActivate");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_WindowActivate);
				m_DG_WindowActivate = null;
			}
		}

	
		/// <summary>
		/// Wraps Doc and Wn for each subscriber call, as in WindowSize.
		/// </summary>
		private void WindowActivate_Handler(Microsoft.Office.Interop.Word.Document Doc, Microsoft.Office.Interop.Word.Window Wn)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.WindowActivateEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.WindowActivateEventHandler>(m_List_WindowActivate))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), Prirevia.Office.Word.Window.Create(Wn));
				}
			}
		}
		#endregion // end of "WindowActivate"
		#region "Startup Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for Startup. The attach happens only on first subscription,
		/// so a Startup raised before that reaches no subscriber.
		/// </summary>
		public event Prirevia.Office.Framework.Word.StartupEventHandler Startup
		{
			add
			{
				AddHandler_Startup(value);
			}
			remove
			{
				RemoveHandler_Startup(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.StartupEventHandler> m_List_Startup = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.StartupEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_StartupEventHandler m_DG_Startup;
		
		private void AddHandler_Startup(Prirevia.Office.Framework.Word.StartupEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_Startup.Count == 0)
			{

				m_DG_Startup = new Microsoft.Office.Interop.Word.ApplicationEvents4_StartupEventHandler(this.Startup_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "Startup");
				// Attaches under the interop event name Startup.
				evInfo.AddEventHandler(m_obj, m_DG_Startup);
			}
			m_List_Startup.Add(handler);
		}
		
		private void RemoveHandler_Startup(Prirevia.Office.Framework.Word.StartupEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_Startup.Remove(handler);

			if (m_List_Startup.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "Startup");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_Startup);
				m_DG_Startup = null;
			}
		}

	
		/// <summary>
		/// Takes no arguments, so nothing needs wrapping; each non-null subscriber is simply
		/// invoked.
		/// </summary>
		private void Startup_Handler()
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.StartupEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.StartupEventHandler>(m_List_Startup))
			{
				if (handler != null)
				{
					handler();
				}
			}
		}
		#endregion // end of "Startup"
		#region "DocumentOpen Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for DocumentOpen.
		/// </summary>
		public event Prirevia.Office.Framework.Word.DocumentOpenEventHandler DocumentOpen
		{
			add
			{
				AddHandler_DocumentOpen(value);
			}
			remove
			{
				RemoveHandler_DocumentOpen(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentOpenEventHandler> m_List_DocumentOpen = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentOpenEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler m_DG_DocumentOpen;
		
		private void AddHandler_DocumentOpen(Prirevia.Office.Framework.Word.DocumentOpenEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_DocumentOpen.Count == 0)
			{

				m_DG_DocumentOpen = new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler(this.DocumentOpen_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentOpen");
				// Attaches under the interop event name DocumentOpen.
				evInfo.AddEventHandler(m_obj, m_DG_DocumentOpen);
			}
			m_List_DocumentOpen.Add(handler);
		}
		
		private void RemoveHandler_DocumentOpen(Prirevia.Office.Framework.Word.DocumentOpenEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_DocumentOpen.Remove(handler);

			if (m_List_DocumentOpen.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentOpen");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_DocumentOpen);
				m_DG_DocumentOpen = null;
			}
		}

	
		/// <summary>
		/// The opened document is wrapped by Document.Create for each subscriber call.
		/// </summary>
		private void DocumentOpen_Handler(Microsoft.Office.Interop.Word.Document Doc)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.DocumentOpenEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentOpenEventHandler>(m_List_DocumentOpen))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc));
				}
			}
		}
		#endregion // end of "DocumentOpen"
		#region "DocumentChange Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for DocumentChange, which carries no arguments.
		/// </summary>
		public event Prirevia.Office.Framework.Word.DocumentChangeEventHandler DocumentChange
		{
			add
			{
				AddHandler_DocumentChange(value);
			}
			remove
			{
				RemoveHandler_DocumentChange(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order, duplicates kept.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentChangeEventHandler> m_List_DocumentChange = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentChangeEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentChangeEventHandler m_DG_DocumentChange;
		
		private void AddHandler_DocumentChange(Prirevia.Office.Framework.Word.DocumentChangeEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_DocumentChange.Count == 0)
			{

				m_DG_DocumentChange = new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentChangeEventHandler(this.DocumentChange_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentChange");
				// Attaches under the interop event name DocumentChange.
				evInfo.AddEventHandler(m_obj, m_DG_DocumentChange);
			}
			m_List_DocumentChange.Add(handler);
		}
		
		private void RemoveHandler_DocumentChange(Prirevia.Office.Framework.Word.DocumentChangeEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_DocumentChange.Remove(handler);

			if (m_List_DocumentChange.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentChange");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_DocumentChange);
				m_DG_DocumentChange = null;
			}
		}

	
		/// <summary>
		/// Takes no arguments, so there is no wrapping step; non-null subscribers are called in
		/// order.
		/// </summary>
		private void DocumentChange_Handler()
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.DocumentChangeEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentChangeEventHandler>(m_List_DocumentChange))
			{
				if (handler != null)
				{
					handler();
				}
			}
		}
		#endregion // end of "DocumentChange"
		#region "DocumentBeforeSave Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for DocumentBeforeSave, which carries two ref flags.
		/// </summary>
		public event Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler DocumentBeforeSave
		{
			add
			{
				AddHandler_DocumentBeforeSave(value);
			}
			remove
			{
				RemoveHandler_DocumentBeforeSave(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order; they share SaveAsUI and Cancel in that order.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler> m_List_DocumentBeforeSave = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler m_DG_DocumentBeforeSave;
		
		private void AddHandler_DocumentBeforeSave(Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_DocumentBeforeSave.Count == 0)
			{

				m_DG_DocumentBeforeSave = new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler(this.DocumentBeforeSave_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforeSave");
				// Attaches under the interop event name DocumentBeforeSave.
				evInfo.AddEventHandler(m_obj, m_DG_DocumentBeforeSave);
			}
			m_List_DocumentBeforeSave.Add(handler);
		}
		
		private void RemoveHandler_DocumentBeforeSave(Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_DocumentBeforeSave.Remove(handler);

			if (m_List_DocumentBeforeSave.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforeSave");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_DocumentBeforeSave);
				m_DG_DocumentBeforeSave = null;
			}
		}

	
		/// <summary>
		/// Both SaveAsUI and Cancel are shared by reference across subscribers. Whatever values
		/// remain after the last subscriber are what Word gets back.
		/// </summary>
		private void DocumentBeforeSave_Handler(Microsoft.Office.Interop.Word.Document Doc, ref bool SaveAsUI, ref bool Cancel)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeSaveEventHandler>(m_List_DocumentBeforeSave))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), ref SaveAsUI, ref Cancel);
				}
			}
		}
		#endregion // end of "DocumentBeforeSave"
		#region "DocumentBeforePrint Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for DocumentBeforePrint, with a ref Cancel flag.
		/// </summary>
		public event Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler DocumentBeforePrint
		{
			add
			{
				AddHandler_DocumentBeforePrint(value);
			}
			remove
			{
				RemoveHandler_DocumentBeforePrint(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order; they share Cancel.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler> m_List_DocumentBeforePrint = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforePrintEventHandler m_DG_DocumentBeforePrint;
		
		private void AddHandler_DocumentBeforePrint(Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_DocumentBeforePrint.Count == 0)
			{

				m_DG_DocumentBeforePrint = new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforePrintEventHandler(this.DocumentBeforePrint_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforePrint");
				// Attaches under the interop event name DocumentBeforePrint.
				evInfo.AddEventHandler(m_obj, m_DG_DocumentBeforePrint);
			}
			m_List_DocumentBeforePrint.Add(handler);
		}
		
		private void RemoveHandler_DocumentBeforePrint(Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_DocumentBeforePrint.Remove(handler);

			if (m_List_DocumentBeforePrint.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforePrint");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_DocumentBeforePrint);
				m_DG_DocumentBeforePrint = null;
			}
		}

	
		/// <summary>
		/// The document is wrapped once per subscriber call, and the last subscriber's Cancel value
		/// returns to Word.
		/// </summary>
		private void DocumentBeforePrint_Handler(Microsoft.Office.Interop.Word.Document Doc, ref bool Cancel)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforePrintEventHandler>(m_List_DocumentBeforePrint))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), ref Cancel);
				}
			}
		}
		#endregion // end of "DocumentBeforePrint"
		#region "DocumentBeforeClose Event"
		
		/// <summary>
		/// Same lazy subscribe pattern, for DocumentBeforeClose, with a ref Cancel flag.
		/// </summary>
		public event Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler DocumentBeforeClose
		{
			add
			{
				AddHandler_DocumentBeforeClose(value);
			}
			remove
			{
				RemoveHandler_DocumentBeforeClose(value);
			}
		}
		
	
		/// <summary>
		/// Subscribers in add order; they share Cancel.
		/// </summary>
		private global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler> m_List_DocumentBeforeClose = new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler>();
		
		/// <summary>
		/// Attached only while subscribers exist.
		/// </summary>
		private Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler m_DG_DocumentBeforeClose;
		
		private void AddHandler_DocumentBeforeClose(Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler handler)
		{
			// Only the first subscriber attaches.
			if (m_List_DocumentBeforeClose.Count == 0)
			{

				m_DG_DocumentBeforeClose = new Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler(this.DocumentBeforeClose_Handler);
				
				Prirevia.Office.Framework.Office.Events.Sink sink = Prirevia.Office.Framework.Office.Events.Sink.Create(m_obj);
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforeClose");
				// Attaches under the interop event name DocumentBeforeClose.
				evInfo.AddEventHandler(m_obj, m_DG_DocumentBeforeClose);
			}
			m_List_DocumentBeforeClose.Add(handler);
		}
		
		private void RemoveHandler_DocumentBeforeClose(Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler handler)
		{
			// Removes the first matching delegate only.
			m_List_DocumentBeforeClose.Remove(handler);

			if (m_List_DocumentBeforeClose.Count == 0)
			{
				global::Prirevia.Office.Framework.ComAwareEventInfo evInfo = new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.ApplicationEvents4_Event), "DocumentBeforeClose");
				// Detaches the stored delegate before it is cleared.
				evInfo.RemoveEventHandler(m_obj, m_DG_DocumentBeforeClose);
				m_DG_DocumentBeforeClose = null;
			}
		}

	
		/// <summary>
		/// The document is wrapped per subscriber call, and the last subscriber's Cancel value
		/// returns to Word.
		/// </summary>
		private void DocumentBeforeClose_Handler(Microsoft.Office.Interop.Word.Document Doc, ref bool Cancel)
		{
			// Iterates a snapshot copy of the subscriber list.
			foreach (Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler handler in new global::System.Collections.Generic.List<Prirevia.Office.Framework.Word.DocumentBeforeCloseEventHandler>(m_List_DocumentBeforeClose))
			{
				if (handler != null)
				{
					//parameter type conversions
					handler(Prirevia.Office.Word.Document.Create(Doc), ref Cancel);
				}
			}
		}
		#endregion // end of "DocumentBeforeClose"
		#region WrapperDictionary usage
		/// <summary>
		/// The entry this instance added to s_Instances in its constructor. The finalizer passes
		/// the same reference to Remove, so the right entry goes.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Application> m_WeakWrapper;
		/// <summary>
		/// One dictionary per type, shared by every Application wrapper. Create searches it and the
		/// constructor and finalizer maintain it.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Application> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Application>();
		#endregion
		
	}
}
