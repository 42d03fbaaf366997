/*
 * Defines the application-level contract. It raises events for the presentation lifecycle, slide
 * selection, slide-show progress and window activity through the delegates declared above. It also
 * exposes the entry points (Presentations, Windows, ActiveWindow, AddIns, SlideShowWindows and
 * others) through which the other interfaces in this namespace are reached. Many of those
 * interfaces return this type from their own Application property. The window geometry is read and
 * set through the float properties Left, Top, Width and Height.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.PowerPoint;
using System;

namespace Prirevia.Office.Framework.PowerPoint
{
	/// <summary>
	/// Every delegate here returns void, so a handler can report back only through a ref parameter.
	/// </summary>
	public delegate void EApplication_AfterNewPresentationEventHandler(Presentation Pres);

	public delegate void EApplication_AfterPresentationOpenEventHandler(Presentation Pres);

	public delegate void EApplication_ColorSchemeChangedEventHandler(SlideRange SldRange);

	/// <summary>
	/// Cancel is passed by reference, so a value a handler assigns is visible to the raiser once
	/// the handler returns; with several subscribers, each one sees the value the previous one
	/// left.
	/// </summary>
	public delegate void EApplication_PresentationBeforeSaveEventHandler(Presentation Pres, ref bool Cancel);

	public delegate void EApplication_PresentationCloseEventHandler(Presentation Pres);

	public delegate void EApplication_PresentationNewSlideEventHandler(Slide Sld);

	public delegate void EApplication_PresentationOpenEventHandler(Presentation Pres);

	public delegate void EApplication_PresentationPrintEventHandler(Presentation Pres);

	public delegate void EApplication_PresentationSaveEventHandler(Presentation Pres);

	/// <summary>
	/// Sync handlers receive an MsoSyncEventType as well as the presentation, so a single handler
	/// can branch on the kind of event.
	/// </summary>
	public delegate void EApplication_PresentationSyncEventHandler(Presentation Pres, MsoSyncEventType SyncEventType);

	public delegate void EApplication_SlideSelectionChangedEventHandler(SlideRange SldRange);

	public delegate void EApplication_SlideShowBeginEventHandler(SlideShowWindow Wn);

	public delegate void EApplication_SlideShowEndEventHandler(Presentation Pres);

	public delegate void EApplication_SlideShowNextBuildEventHandler(SlideShowWindow Wn);

	/// <summary>
	/// NextClick passes an Effect along with the slide-show window; the other slide-show events
	/// pass only the window or, for SlideShowEnd, the presentation.
	/// </summary>
	public delegate void EApplication_SlideShowNextClickEventHandler(SlideShowWindow Wn, Effect nEffect);

	public delegate void EApplication_SlideShowNextSlideEventHandler(SlideShowWindow Wn);

	public delegate void EApplication_WindowActivateEventHandler(Presentation Pres, DocumentWindow Wn);

	/// <summary>
	/// Both click handlers receive the current Selection and a by-reference Cancel, the same
	/// pattern as PresentationBeforeSave.
	/// </summary>
	public delegate void EApplication_WindowBeforeDoubleClickEventHandler(Selection Sel, ref bool Cancel);

	public delegate void EApplication_WindowBeforeRightClickEventHandler(Selection Sel, ref bool Cancel);

	public delegate void EApplication_WindowDeactivateEventHandler(Presentation Pres, DocumentWindow Wn);

	public delegate void EApplication_WindowSelectionChangeEventHandler(Selection Sel);

	public interface Application
	{
		event EApplication_AfterNewPresentationEventHandler AfterNewPresentation;

		event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;

		event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;

		event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;

		event EApplication_PresentationCloseEventHandler PresentationClose;

		event EApplication_PresentationNewSlideEventHandler PresentationNewSlide;

		event EApplication_PresentationOpenEventHandler PresentationOpen;

		event EApplication_PresentationPrintEventHandler PresentationPrint;

		event EApplication_PresentationSaveEventHandler PresentationSave;

		event EApplication_PresentationSyncEventHandler PresentationSync;

		event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;

		event EApplication_SlideShowBeginEventHandler SlideShowBegin;

		event EApplication_SlideShowEndEventHandler SlideShowEnd;

		event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;

		event EApplication_SlideShowNextClickEventHandler SlideShowNextClick;

		event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;

		event EApplication_WindowActivateEventHandler WindowActivate;

		event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

		event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;

		event EApplication_WindowDeactivateEventHandler WindowDeactivate;

		event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;

		MsoTriState Active
		{
			get;
		}

		Presentation ActivePresentation
		{
			get;
		}

		string ActivePrinter
		{
			get;
		}

		DocumentWindow ActiveWindow
		{
			get;
		}

		AddIns AddIns
		{
			get;
		}

		AnswerWizard AnswerWizard
		{
			get;
		}

		Assistant Assistant
		{
			get;
		}

		AutoCorrect AutoCorrect
		{
			get;
		}

		/// <summary>
		/// AutomationSecurity, DisplayAlerts, FeatureInstall and the MsoTriState display flags can
		/// be read and written; Build, Version, Name, Path, ProductCode and OperatingSystem are
		/// read-only strings.
		/// </summary>
		MsoAutomationSecurity AutomationSecurity
		{
			get;
			set;
		}

		string Build
		{
			get;
		}

		string Caption
		{
			get;
			set;
		}

		COMAddIns COMAddIns
		{
			get;
		}

		CommandBars CommandBars
		{
			get;
		}

		int Creator
		{
			get;
		}

		/// <summary>
		/// Dialogs and Marker are typed as object, unlike the typed properties around them, so
		/// callers must cast their results.
		/// </summary>
		object Dialogs
		{
			get;
		}

		PpAlertLevel DisplayAlerts
		{
			get;
			set;
		}

		MsoTriState DisplayGridLines
		{
			get;
			set;
		}

		MsoFeatureInstall FeatureInstall
		{
			get;
			set;
		}

		IFind FileFind
		{
			get;
		}

		FileSearch FileSearch
		{
			get;
		}

		float Height
		{
			get;
			set;
		}

		int HWND
		{
			get;
		}

		LanguageSettings LanguageSettings
		{
			get;
		}

		float Left
		{
			get;
			set;
		}

		object Marker
		{
			get;
		}

		MsoDebugOptions MsoDebugOptions
		{
			get;
		}

		string Name
		{
			get;
		}

		string OperatingSystem
		{
			get;
		}

		Options Options
		{
			get;
		}

		string Path
		{
			get;
		}

		Presentations Presentations
		{
			get;
		}

		string ProductCode
		{
			get;
		}

		MsoTriState ShowStartupDialog
		{
			get;
			set;
		}

		MsoTriState ShowWindowsInTaskbar
		{
			get;
			set;
		}

		SlideShowWindows SlideShowWindows
		{
			get;
		}

		float Top
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		string Version
		{
			get;
		}

		MsoTriState Visible
		{
			get;
			set;
		}

		float Width
		{
			get;
			set;
		}

		DocumentWindows Windows
		{
			get;
		}

		PpWindowState WindowState
		{
			get;
			set;
		}

		void Activate();

		bool Equals(object x);

		/// <summary>
		/// get_FileDialog is a method that takes the MsoFileDialogType as its argument, while
		/// PPFileDialog returns an untyped object instead.
		/// </summary>
		FileDialog get_FileDialog(MsoFileDialogType Type);

		int GetHashCode();

		/// <summary>
		/// GetOptionFlag and SetOptionFlag address options by a raw int; Persist is passed on every
		/// call, and SetOptionFlag takes the new State as well.
		/// </summary>
		bool GetOptionFlag(int Option, bool Persist);

		void Help(string HelpFile, int ContextID);

		void LaunchSpelling(DocumentWindow pWindow);

		object PPFileDialog(PpFileDialogType Type);

		void Quit();

		void SetOptionFlag(int Option, bool State, bool Persist);

		void SetPerfMarker(int Marker);
	}
}
