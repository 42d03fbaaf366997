/*
 * Wraps one PowerPoint interop Application COM object behind the framework's Application
 * interface, so callers work with framework types instead of interop types. Instances come only
 * from Create, which looks in a static dictionary shared by all wrappers and builds and registers
 * a new wrapper only when the lookup misses; the finalizer takes the entry out again. Properties
 * and methods forward to m_obj, converting enums by numeric cast and wrapping returned COM objects
 * through the matching wrapper's Create. Each COM event becomes a framework event whose
 * subscribers sit in a private list. A single interop delegate per event is attached to m_obj
 * while that list has entries, and it fans each COM callback out to them.
 */
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;

namespace Prirevia.Office.PowerPoint {
	/// <summary>
	/// Implements IWrapperObject, whose UnderlyingCOMObject hands back the raw interop object, and
	/// the framework's PowerPoint Application interface. The constructor is private, so every
	/// reference comes from Create, and each live instance is registered in s_Instances under the
	/// key of its COM object.
	/// </summary>
	public class Application : IWrapperObject, Prirevia.Office.Framework.PowerPoint.Application {
		/// <summary>
		/// A null COM object returns null without touching s_Instances. Otherwise a WeakKey built
		/// from obj is looked up: a hit returns the wrapper already registered, so repeated calls
		/// with the same COM object can return the same wrapper, and a miss constructs a new one.
		/// </summary>
		public static Application Create(Microsoft.Office.Interop.PowerPoint.Application obj) {
			Application ret = null;

			if (obj != null) {
				// The key is built before the lookup and handed on to the constructor on a miss,
				// so the new entry is stored under the same key that was just searched.
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null) {
					// Nothing is added here; the constructor registers the new wrapper, so a later
					// Create with the same key finds it.
					ret = new Application(obj, key);
				}
			}
			// ret is null only when obj was null; both other paths assign a wrapper.
			return ret;
		}

		/// <summary>
		/// Takes an untyped value, such as a COM member typed as object. An interop Application
		/// goes through the typed overload. Anything else is cast with as: a value that is already
		/// this wrapper comes back unchanged, and null or any other type yields null. Example:
		/// passing a string returns null instead of throwing.
		/// </summary>
		public static Application Create(object obj) {
			return obj is Microsoft.Office.Interop.PowerPoint.Application ? Create(obj as Microsoft.Office.Interop.PowerPoint.Application) : obj as Application;
		}

		/// <summary>
		/// The WeakWrapper pairs the lookup key with this wrapper. It is kept in m_WeakWrapper
		/// because the finalizer must pass that same object back to s_Instances.Remove.
		/// </summary>
		private Application(Microsoft.Office.Interop.PowerPoint.Application obj, WeakKey key) {
			this.m_obj = obj;
			this.m_WeakWrapper = new WeakWrapper<Application>(key, this);
			s_Instances.Add(this.m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper. It removes this wrapper's entry
		/// from the static dictionary, so a later Create for the same COM object builds a fresh
		/// wrapper instead of finding this one.
		/// </summary>
		~Application() {
			s_Instances.Remove(this.m_WeakWrapper);
		}

		/// <summary>
		/// Exposes the raw interop object. LaunchSpelling reads the same member on a framework
		/// DocumentWindow to get back to its interop window.
		/// </summary>
		public object UnderlyingCOMObject { get { return m_obj; } }

		/// <summary>
		/// Forwards directly to the COM object; no state is kept on the wrapper side.
		/// </summary>
		public void Activate() {
			m_obj.Activate();
		}

		/// <summary>
		/// The interop value is cast straight to the framework MsoTriState. The cast keeps the
		/// numeric value, so it depends on both enums using the same number for each member. The
		/// same rule holds for every enum cast in both directions below.
		/// </summary>
		public MsoTriState Active { get { return (MsoTriState)m_obj.Active; } }

		/// <summary>
		/// Each read calls Presentation.Create on whatever presentation is active at that moment.
		/// Nothing is cached here, so two reads can wrap different presentations.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Presentation ActivePresentation { get { return Presentation.Create(m_obj.ActivePresentation); } }

		public string ActivePrinter { get { return m_obj.ActivePrinter; } }

		public Prirevia.Office.Framework.PowerPoint.DocumentWindow ActiveWindow { get { return DocumentWindow.Create(m_obj.ActiveWindow); } }

		/// <summary>
		/// Like the other collection properties, each read wraps the COM collection again through
		/// the concrete wrapper class's Create and returns it as the framework interface.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.AddIns AddIns { get { return Prirevia.Office.PowerPoint.AddIns.Create(m_obj.AddIns); } }

		/// <summary>
		/// Office-wide objects are wrapped by the classes in Prirevia.Office.Core, not the
		/// PowerPoint ones, and returned as framework Core interfaces.
		/// </summary>
		public Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard { get { return Prirevia.Office.Core.AnswerWizard.Create(m_obj.AnswerWizard); } }

		public Prirevia.Office.Framework.Core.Assistant Assistant { get { return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant); } }

		public Prirevia.Office.Framework.PowerPoint.AutoCorrect AutoCorrect { get { return Prirevia.Office.PowerPoint.AutoCorrect.Create(m_obj.AutoCorrect); } }

		/// <summary>
		/// The setter casts the framework value back to the Office Core enum before assigning. This
		/// is the reverse of the getter, so a read followed by a write keeps the number unchanged.
		/// </summary>
		public MsoAutomationSecurity AutomationSecurity { get { return (MsoAutomationSecurity)m_obj.AutomationSecurity; } set { m_obj.AutomationSecurity = (Microsoft.Office.Core.MsoAutomationSecurity)value; } }

		public string Build { get { return m_obj.Build; } }

		public Prirevia.Office.Framework.Core.COMAddIns COMAddIns { get { return Prirevia.Office.Core.COMAddIns.Create(m_obj.COMAddIns); } }

		/// <summary>
		/// Reads and writes go straight through to the COM object, with no copy of the value held
		/// here.
		/// </summary>
		public string Caption { get { return m_obj.Caption; } set { m_obj.Caption = value; } }

		public Prirevia.Office.Framework.Core.CommandBars CommandBars { get { return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars); } }

		public int Creator { get { return m_obj.Creator; } }

		/// <summary>
		/// Returned as the raw COM object with no wrapper, unlike the wrapped members around it, so
		/// callers must handle the interop value themselves.
		/// </summary>
		public object Dialogs { get { return m_obj.Dialogs; } }

		/// <summary>
		/// The setter converts to the PowerPoint interop enum, not an Office Core one, because
		/// PpAlertLevel comes from the PowerPoint interop.
		/// </summary>
		public PpAlertLevel DisplayAlerts { get { return (PpAlertLevel)m_obj.DisplayAlerts; } set { m_obj.DisplayAlerts = (Microsoft.Office.Interop.PowerPoint.PpAlertLevel)value; } }

		public MsoTriState DisplayGridLines { get { return (MsoTriState)m_obj.DisplayGridLines; } set { m_obj.DisplayGridLines = (Microsoft.Office.Core.MsoTriState)value; } }

		public MsoFeatureInstall FeatureInstall { get { return (MsoFeatureInstall)m_obj.FeatureInstall; } set { m_obj.FeatureInstall = (Microsoft.Office.Core.MsoFeatureInstall)value; } }

		/// <summary>
		/// Exposed as a method that takes the dialog type. The framework value is cast to the
		/// Office Core MsoFileDialogType, and the returned COM dialog is wrapped through the Core
		/// FileDialog.Create.
		/// </summary>
		public Prirevia.Office.Framework.Core.FileDialog get_FileDialog(Prirevia.Office.Framework.Core.MsoFileDialogType Type) { return Prirevia.Office.Core.FileDialog.Create(m_obj.get_FileDialog((Microsoft.Office.Core.MsoFileDialogType)Type)); }

		/// <summary>
		/// Returns the framework IFind interface, built by the Core IFind wrapper from the COM
		/// FileFind object.
		/// </summary>
		public Framework.Core.IFind FileFind { get { return Prirevia.Office.Core.IFind.Create(m_obj.FileFind); } }

		public Prirevia.Office.Framework.Core.FileSearch FileSearch { get { return Prirevia.Office.Core.FileSearch.Create(m_obj.FileSearch); } }

		/// <summary>
		/// Called through a cast to the interop _Application interface, not on m_obj directly.
		/// Option and Persist are forwarded unchanged, and the COM boolean comes back as is. Help
		/// and SetOptionFlag use the same cast.
		/// </summary>
		public bool GetOptionFlag(int Option, bool Persist) {
			return ((Microsoft.Office.Interop.PowerPoint._Application)m_obj).GetOptionFlag(Option, Persist);
		}

		/// <summary>
		/// The window handle comes back as a plain int, exactly as the COM property gives it.
		/// </summary>
		public int HWND { get { return m_obj.HWND; } }

		/// <summary>
		/// Position and size values, here and in Left, Top and Width, are passed through unchecked,
		/// so PowerPoint decides whether to accept a value.
		/// </summary>
		public float Height { get { return m_obj.Height; } set { m_obj.Height = value; } }

		/// <summary>
		/// HelpFile and ContextID are forwarded unchanged through the _Application cast.
		/// </summary>
		public void Help(string HelpFile, int ContextID) {
			((Microsoft.Office.Interop.PowerPoint._Application)m_obj).Help(HelpFile, ContextID);
		}

		/// <summary>
		/// The return type has no namespace and is resolved by the using directives, while the
		/// value comes from the Core LanguageSettings wrapper.
		/// </summary>
		public LanguageSettings LanguageSettings { get { return Prirevia.Office.Core.LanguageSettings.Create(m_obj.LanguageSettings); } }

		/// <summary>
		/// The framework window is unwrapped back to its interop object with as. A null pWindow
		/// throws a NullReferenceException before COM is reached, and an underlying object that is
		/// not an interop DocumentWindow reaches COM as null.
		/// </summary>
		public void LaunchSpelling(Prirevia.Office.Framework.PowerPoint.DocumentWindow pWindow) {
			m_obj.LaunchSpelling(pWindow.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DocumentWindow);
		}

		public float Left { get { return m_obj.Left; } set { m_obj.Left = value; } }

		/// <summary>
		/// Returned unwrapped as object, like Dialogs.
		/// </summary>
		public object Marker { get { return m_obj.Marker; } }

		/// <summary>
		/// The property shares its name with its enum type. It is read-only and converted by a
		/// numeric cast.
		/// </summary>
		public MsoDebugOptions MsoDebugOptions { get { return (MsoDebugOptions)m_obj.MsoDebugOptions; } }

		public string Name { get { return m_obj.Name; } }

		public string OperatingSystem { get { return m_obj.OperatingSystem; } }

		/// <summary>
		/// Wrapped per read through the PowerPoint Options wrapper.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Options Options { get { return Prirevia.Office.PowerPoint.Options.Create(m_obj.Options); } }

		/// <summary>
		/// The framework dialog type is cast to the interop PpFileDialogType. The COM result is
		/// returned as plain object, without wrapping.
		/// </summary>
		public object PPFileDialog(PpFileDialogType Type) {
			return m_obj.PPFileDialog((Microsoft.Office.Interop.PowerPoint.PpFileDialogType)Type);
		}

		public string Path { get { return m_obj.Path; } }

		/// <summary>
		/// Each read wraps the COM Presentations collection anew. Any caching depends on
		/// Presentations.Create, not on this class.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Presentations Presentations { get { return Prirevia.Office.PowerPoint.Presentations.Create(m_obj.Presentations); } }

		public string ProductCode { get { return m_obj.ProductCode; } }

		/// <summary>
		/// Only forwards the call. The wrapper stays registered in s_Instances and m_obj keeps its
		/// reference until the wrapper is finalized.
		/// </summary>
		public void Quit() {
			m_obj.Quit();
		}

		/// <summary>
		/// Arguments reach COM in the order Option, State, Persist, through the same _Application
		/// cast as GetOptionFlag.
		/// </summary>
		public void SetOptionFlag(int Option, bool State, bool Persist) {
			((Microsoft.Office.Interop.PowerPoint._Application)m_obj).SetOptionFlag(Option, State, Persist);
		}

		/// <summary>
		/// The int is passed through unchanged.
		/// </summary>
		public void SetPerfMarker(int Marker) {
			m_obj.SetPerfMarker(Marker);
		}

		/// <summary>
		/// Tri-state properties such as this one carry MsoTriState in both directions, not bool.
		/// </summary>
		public MsoTriState ShowStartupDialog { get { return (MsoTriState)m_obj.ShowStartupDialog; } set { m_obj.ShowStartupDialog = (Microsoft.Office.Core.MsoTriState)value; } }

		public MsoTriState ShowWindowsInTaskbar { get { return (MsoTriState)m_obj.ShowWindowsInTaskbar; } set { m_obj.ShowWindowsInTaskbar = (Microsoft.Office.Core.MsoTriState)value; } }

		/// <summary>
		/// Wraps the COM collection of slide show windows per read.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.SlideShowWindows SlideShowWindows { get { return Prirevia.Office.PowerPoint.SlideShowWindows.Create(m_obj.SlideShowWindows); } }

		public float Top { get { return m_obj.Top; } set { m_obj.Top = value; } }

		/// <summary>
		/// The COM read runs inside a using scope of USCultureSwitcher, the only member here that
		/// does so. The switcher is disposed as soon as the string is returned, and also when the
		/// COM call throws.
		/// </summary>
		public string Version { get { using (new USCultureSwitcher()) return m_obj.Version; } }

		/// <summary>
		/// Visible is a tri-state value, not a bool. The getter and setter cast it in opposite
		/// directions.
		/// </summary>
		public MsoTriState Visible { get { return (MsoTriState)m_obj.Visible; } set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; } }

		public float Width { get { return m_obj.Width; } set { m_obj.Width = value; } }

		/// <summary>
		/// The setter casts to the PowerPoint interop PpWindowState.
		/// </summary>
		public PpWindowState WindowState { get { return (PpWindowState)m_obj.WindowState; } set { m_obj.WindowState = (Microsoft.Office.Interop.PowerPoint.PpWindowState)value; } }

		/// <summary>
		/// Wraps the COM window collection through DocumentWindows.Create on each read.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.DocumentWindows Windows { get { return DocumentWindows.Create(m_obj.Windows); } }



		/// <summary>
		/// Subscribers to WindowSelectionChange, kept in subscription order. A list is used so the
		/// add and remove accessors can see the count: the COM delegate is attached on the first
		/// add and detached when the list empties. Duplicates are kept, so a handler added twice
		/// runs twice per event.
		/// </summary>
		private List<EApplication_WindowSelectionChangeEventHandler> m_List_WindowSelectionChange = new List<EApplication_WindowSelectionChangeEventHandler>();

		/// <summary>
		/// The first add creates m_DG_WindowSelectionChange and attaches it to m_obj through a
		/// ComAwareEventInfo for the named member of EApplication_Event. Later adds only grow the
		/// list, so the COM object sees one delegate for this event however many subscribers there
		/// are.
		/// </summary>
		public event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange {
			add {
				m_List_WindowSelectionChange.Add(value);
				// Checked after the Add, so the first subscriber triggers the attach. From then on
				// the non-null field marks the COM side as already hooked.
				if (m_DG_WindowSelectionChange == null) {
					m_DG_WindowSelectionChange = new Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler(WindowSelectionChange_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowSelectionChange");
                    __temp.AddEventHandler(m_obj, m_DG_WindowSelectionChange);
				}
			}
			// List.Remove drops only the first matching entry, and a handler that was never added
			// leaves the list unchanged. Example: add A, add A, remove A leaves one A and the COM
			// hook stays; a second remove A empties the list, detaches the delegate and nulls the
			// field.
			remove {
				m_List_WindowSelectionChange.Remove(value);
				if (m_List_WindowSelectionChange.Count == 0) {
					// A new ComAwareEventInfo is built for each call, with the same event name. It
					// is given the very delegate instance that was attached, which the field has
					// held since the attach.
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowSelectionChange");
                    __temp.RemoveEventHandler(m_obj, m_DG_WindowSelectionChange);
					m_DG_WindowSelectionChange = null;
				}
			}
		}

		/// <summary>
		/// Called by COM through m_DG_WindowSelectionChange. The list is copied to an array first,
		/// so a subscriber that adds or removes handlers during dispatch changes only later events
		/// and does not disturb the running loop.
		/// </summary>
		private void WindowSelectionChange_Handler(Microsoft.Office.Interop.PowerPoint.Selection Sel) {
			EApplication_WindowSelectionChangeEventHandler[] all_handlers = new List<EApplication_WindowSelectionChangeEventHandler>(m_List_WindowSelectionChange).ToArray();
			foreach (EApplication_WindowSelectionChangeEventHandler handler in all_handlers) {
				// List.Add accepts a null handler, so null entries can sit in the list; they are
				// skipped here. The interop Selection is wrapped by Selection.Create once per
				// subscriber, inside the loop.
				if (handler != null)
					handler(Selection.Create(Sel));
			}
		}

		/// <summary>
		/// Same list and single COM delegate scheme as WindowSelectionChange. Here the subscribers
		/// receive a presentation and its document window.
		/// </summary>
		private List<EApplication_WindowDeactivateEventHandler> m_List_WindowDeactivate = new List<EApplication_WindowDeactivateEventHandler>();

		public event EApplication_WindowDeactivateEventHandler WindowDeactivate {
			add {
				m_List_WindowDeactivate.Add(value);
				if (m_DG_WindowDeactivate == null) {
					m_DG_WindowDeactivate = new Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler(WindowDeactivate_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowDeactivate");
                    __temp.AddEventHandler(m_obj, m_DG_WindowDeactivate);
				}
			}
			remove {
				m_List_WindowDeactivate.Remove(value);
				if (m_List_WindowDeactivate.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowDeactivate");
                    __temp.RemoveEventHandler(m_obj, m_DG_WindowDeactivate);
					m_DG_WindowDeactivate = null;
				}
			}
		}

		/// <summary>
		/// Both COM arguments are wrapped separately for each subscriber in turn, Presentation
		/// first and then DocumentWindow.
		/// </summary>
		private void WindowDeactivate_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres, Microsoft.Office.Interop.PowerPoint.DocumentWindow Wn) {
			EApplication_WindowDeactivateEventHandler[] all_handlers = new List<EApplication_WindowDeactivateEventHandler>(m_List_WindowDeactivate).ToArray();
			foreach (EApplication_WindowDeactivateEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres), DocumentWindow.Create(Wn));
			}
		}

		/// <summary>
		/// Subscribers to WindowBeforeRightClick. Their delegate type carries a by-reference Cancel
		/// flag.
		/// </summary>
		private List<EApplication_WindowBeforeRightClickEventHandler> m_List_WindowBeforeRightClick = new List<EApplication_WindowBeforeRightClickEventHandler>();

		public event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick {
			add {
				m_List_WindowBeforeRightClick.Add(value);
				if (m_DG_WindowBeforeRightClick == null) {
					m_DG_WindowBeforeRightClick = new Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler(WindowBeforeRightClick_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowBeforeRightClick");
                    __temp.AddEventHandler(m_obj, m_DG_WindowBeforeRightClick);
				}
			}
			remove {
				m_List_WindowBeforeRightClick.Remove(value);
				if (m_List_WindowBeforeRightClick.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowBeforeRightClick");
                    __temp.RemoveEventHandler(m_obj, m_DG_WindowBeforeRightClick);
					m_DG_WindowBeforeRightClick = null;
				}
			}
		}

		/// <summary>
		/// Cancel is passed by reference through every subscriber in order. Each one sees the value
		/// left by the ones before it, and the value after the last one goes back to the COM
		/// caller. Example: with subscribers A, B and C, if B sets Cancel to true and C sets it
		/// back to false, the COM side receives false.
		/// </summary>
		private void WindowBeforeRightClick_Handler(Microsoft.Office.Interop.PowerPoint.Selection Sel, ref bool Cancel) {
			EApplication_WindowBeforeRightClickEventHandler[] all_handlers = new List<EApplication_WindowBeforeRightClickEventHandler>(m_List_WindowBeforeRightClick).ToArray();
			foreach (EApplication_WindowBeforeRightClickEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Selection.Create(Sel), ref Cancel);
			}
		}

		/// <summary>
		/// Subscribers to WindowBeforeDoubleClick, with the same by-reference Cancel as the
		/// right-click event.
		/// </summary>
		private List<EApplication_WindowBeforeDoubleClickEventHandler> m_List_WindowBeforeDoubleClick = new List<EApplication_WindowBeforeDoubleClickEventHandler>();

		public event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick {
			add {
				m_List_WindowBeforeDoubleClick.Add(value);
				if (m_DG_WindowBeforeDoubleClick == null) {
					m_DG_WindowBeforeDoubleClick = new Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler(WindowBeforeDoubleClick_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowBeforeDoubleClick");
                    __temp.AddEventHandler(m_obj, m_DG_WindowBeforeDoubleClick);
				}
			}
			remove {
				m_List_WindowBeforeDoubleClick.Remove(value);
				if (m_List_WindowBeforeDoubleClick.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowBeforeDoubleClick");
                    __temp.RemoveEventHandler(m_obj, m_DG_WindowBeforeDoubleClick);
					m_DG_WindowBeforeDoubleClick = null;
				}
			}
		}

		/// <summary>
		/// Cancel is chained through the subscribers the same way as in the right-click dispatcher.
		/// A subscriber that throws ends the loop, so the rest of the copied array is not called
		/// for that event.
		/// </summary>
		private void WindowBeforeDoubleClick_Handler(Microsoft.Office.Interop.PowerPoint.Selection Sel, ref bool Cancel) {
			EApplication_WindowBeforeDoubleClickEventHandler[] all_handlers = new List<EApplication_WindowBeforeDoubleClickEventHandler>(m_List_WindowBeforeDoubleClick).ToArray();
			foreach (EApplication_WindowBeforeDoubleClickEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Selection.Create(Sel), ref Cancel);
			}
		}

		/// <summary>
		/// Subscribers to WindowActivate, which receive the same two wrapped arguments as
		/// WindowDeactivate.
		/// </summary>
		private List<EApplication_WindowActivateEventHandler> m_List_WindowActivate = new List<EApplication_WindowActivateEventHandler>();

		public event EApplication_WindowActivateEventHandler WindowActivate {
			add {
				m_List_WindowActivate.Add(value);
				if (m_DG_WindowActivate == null) {
					m_DG_WindowActivate = new Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler(WindowActivate_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowActivate");
                    __temp.AddEventHandler(m_obj, m_DG_WindowActivate);
				}
			}
			remove {
				m_List_WindowActivate.Remove(value);
				if (m_List_WindowActivate.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "WindowActivate");
                    __temp.RemoveEventHandler(m_obj, m_DG_WindowActivate);
					m_DG_WindowActivate = null;
				}
			}
		}

		/// <summary>
		/// The array is copied before the loop, so a subscriber that unsubscribes itself during
		/// this call still finishes the call. It is no longer invoked on later events.
		/// </summary>
		private void WindowActivate_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres, Microsoft.Office.Interop.PowerPoint.DocumentWindow Wn) {
			EApplication_WindowActivateEventHandler[] all_handlers = new List<EApplication_WindowActivateEventHandler>(m_List_WindowActivate).ToArray();
			foreach (EApplication_WindowActivateEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres), DocumentWindow.Create(Wn));
			}
		}

		/// <summary>
		/// Subscribers to SlideShowNextSlide. Each receives a wrapped SlideShowWindow.
		/// </summary>
		private List<EApplication_SlideShowNextSlideEventHandler> m_List_SlideShowNextSlide = new List<EApplication_SlideShowNextSlideEventHandler>();

		public event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide {
			add {
				m_List_SlideShowNextSlide.Add(value);
				if (m_DG_SlideShowNextSlide == null) {
					m_DG_SlideShowNextSlide = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler(SlideShowNextSlide_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextSlide");
                    __temp.AddEventHandler(m_obj, m_DG_SlideShowNextSlide);
				}
			}
			remove {
				m_List_SlideShowNextSlide.Remove(value);
				if (m_List_SlideShowNextSlide.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextSlide");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideShowNextSlide);
					m_DG_SlideShowNextSlide = null;
				}
			}
		}

		/// <summary>
		/// Reachable only through m_DG_SlideShowNextSlide. That delegate is created only by an add
		/// and detached when the list empties, so no dispatch work happens while nobody is
		/// subscribed.
		/// </summary>
		private void SlideShowNextSlide_Handler(Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn) {
			EApplication_SlideShowNextSlideEventHandler[] all_handlers = new List<EApplication_SlideShowNextSlideEventHandler>(m_List_SlideShowNextSlide).ToArray();
			foreach (EApplication_SlideShowNextSlideEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideShowWindow.Create(Wn));
			}
		}

		/// <summary>
		/// Subscribers to SlideShowNextClick. This is the only slide show event here with a second
		/// argument.
		/// </summary>
		private List<EApplication_SlideShowNextClickEventHandler> m_List_SlideShowNextClick = new List<EApplication_SlideShowNextClickEventHandler>();

		public event EApplication_SlideShowNextClickEventHandler SlideShowNextClick {
			add {
				m_List_SlideShowNextClick.Add(value);
				if (m_DG_SlideShowNextClick == null) {
					m_DG_SlideShowNextClick = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler(SlideShowNextClick_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextClick");
                    __temp.AddEventHandler(m_obj, m_DG_SlideShowNextClick);
				}
			}
			remove {
				m_List_SlideShowNextClick.Remove(value);
				if (m_List_SlideShowNextClick.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextClick");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideShowNextClick);
					m_DG_SlideShowNextClick = null;
				}
			}
		}

		/// <summary>
		/// Two argument types are wrapped for each subscriber: the window through
		/// SlideShowWindow.Create and the interop Effect through Effect.Create.
		/// </summary>
		private void SlideShowNextClick_Handler(Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn, Microsoft.Office.Interop.PowerPoint.Effect nEffect) {
			EApplication_SlideShowNextClickEventHandler[] all_handlers = new List<EApplication_SlideShowNextClickEventHandler>(m_List_SlideShowNextClick).ToArray();
			foreach (EApplication_SlideShowNextClickEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideShowWindow.Create(Wn), Effect.Create(nEffect));
			}
		}

		/// <summary>
		/// Subscribers to SlideShowNextBuild, with the same single window argument as
		/// SlideShowNextSlide.
		/// </summary>
		private List<EApplication_SlideShowNextBuildEventHandler> m_List_SlideShowNextBuild = new List<EApplication_SlideShowNextBuildEventHandler>();

		public event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild {
			add {
				m_List_SlideShowNextBuild.Add(value);
				if (m_DG_SlideShowNextBuild == null) {
					m_DG_SlideShowNextBuild = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler(SlideShowNextBuild_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextBuild");
                    __temp.AddEventHandler(m_obj, m_DG_SlideShowNextBuild);
				}
			}
			remove {
				m_List_SlideShowNextBuild.Remove(value);
				if (m_List_SlideShowNextBuild.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowNextBuild");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideShowNextBuild);
					m_DG_SlideShowNextBuild = null;
				}
			}
		}

		/// <summary>
		/// A subscriber added while this loop runs is not in the copied array, so it is first
		/// called on the next event.
		/// </summary>
		private void SlideShowNextBuild_Handler(Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn) {
			EApplication_SlideShowNextBuildEventHandler[] all_handlers = new List<EApplication_SlideShowNextBuildEventHandler>(m_List_SlideShowNextBuild).ToArray();
			foreach (EApplication_SlideShowNextBuildEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideShowWindow.Create(Wn));
			}
		}

		/// <summary>
		/// Subscribers to SlideShowEnd. Unlike SlideShowBegin, they receive the presentation, not a
		/// slide show window.
		/// </summary>
		private List<EApplication_SlideShowEndEventHandler> m_List_SlideShowEnd = new List<EApplication_SlideShowEndEventHandler>();

		public event EApplication_SlideShowEndEventHandler SlideShowEnd {
			add {
				m_List_SlideShowEnd.Add(value);
				if (m_DG_SlideShowEnd == null) {
					m_DG_SlideShowEnd = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler(SlideShowEnd_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowEnd");
                    __temp.AddEventHandler(m_obj, m_DG_SlideShowEnd);
				}
			}
			remove {
				m_List_SlideShowEnd.Remove(value);
				if (m_List_SlideShowEnd.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowEnd");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideShowEnd);
					m_DG_SlideShowEnd = null;
				}
			}
		}

		/// <summary>
		/// The ending presentation is wrapped through Presentation.Create for each subscriber.
		/// </summary>
		private void SlideShowEnd_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_SlideShowEndEventHandler[] all_handlers = new List<EApplication_SlideShowEndEventHandler>(m_List_SlideShowEnd).ToArray();
			foreach (EApplication_SlideShowEndEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to SlideShowBegin. Each receives the wrapped slide show window.
		/// </summary>
		private List<EApplication_SlideShowBeginEventHandler> m_List_SlideShowBegin = new List<EApplication_SlideShowBeginEventHandler>();

		public event EApplication_SlideShowBeginEventHandler SlideShowBegin {
			add {
				m_List_SlideShowBegin.Add(value);
				if (m_DG_SlideShowBegin == null) {
					m_DG_SlideShowBegin = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler(SlideShowBegin_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowBegin");
                    __temp.AddEventHandler(m_obj, m_DG_SlideShowBegin);
				}
			}
			remove {
				m_List_SlideShowBegin.Remove(value);
				if (m_List_SlideShowBegin.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideShowBegin");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideShowBegin);
					m_DG_SlideShowBegin = null;
				}
			}
		}

		/// <summary>
		/// Dispatch mirrors SlideShowNextSlide_Handler: copy the list, skip null entries, wrap the
		/// window for each subscriber.
		/// </summary>
		private void SlideShowBegin_Handler(Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn) {
			EApplication_SlideShowBeginEventHandler[] all_handlers = new List<EApplication_SlideShowBeginEventHandler>(m_List_SlideShowBegin).ToArray();
			foreach (EApplication_SlideShowBeginEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideShowWindow.Create(Wn));
			}
		}

		/// <summary>
		/// Subscribers to SlideSelectionChanged. Each receives a wrapped SlideRange.
		/// </summary>
		private List<EApplication_SlideSelectionChangedEventHandler> m_List_SlideSelectionChanged = new List<EApplication_SlideSelectionChangedEventHandler>();

		public event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged {
			add {
				m_List_SlideSelectionChanged.Add(value);
				if (m_DG_SlideSelectionChanged == null) {
					m_DG_SlideSelectionChanged = new Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler(SlideSelectionChanged_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideSelectionChanged");
                    __temp.AddEventHandler(m_obj, m_DG_SlideSelectionChanged);
				}
			}
			remove {
				m_List_SlideSelectionChanged.Remove(value);
				if (m_List_SlideSelectionChanged.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "SlideSelectionChanged");
                    __temp.RemoveEventHandler(m_obj, m_DG_SlideSelectionChanged);
					m_DG_SlideSelectionChanged = null;
				}
			}
		}

		/// <summary>
		/// The interop SlideRange is wrapped with SlideRange.Create. ColorSchemeChanged_Handler
		/// uses the same argument type and wrapping.
		/// </summary>
		private void SlideSelectionChanged_Handler(Microsoft.Office.Interop.PowerPoint.SlideRange SldRange) {
			EApplication_SlideSelectionChangedEventHandler[] all_handlers = new List<EApplication_SlideSelectionChangedEventHandler>(m_List_SlideSelectionChanged).ToArray();
			foreach (EApplication_SlideSelectionChangedEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideRange.Create(SldRange));
			}
		}

		/// <summary>
		/// Subscribers to PresentationSync. Each receives the presentation and a sync event type.
		/// </summary>
		private List<EApplication_PresentationSyncEventHandler> m_List_PresentationSync = new List<EApplication_PresentationSyncEventHandler>();

		public event EApplication_PresentationSyncEventHandler PresentationSync {
			add {
				m_List_PresentationSync.Add(value);
				if (m_DG_PresentationSync == null) {
					m_DG_PresentationSync = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler(PresentationSync_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationSync");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationSync);
				}
			}
			remove {
				m_List_PresentationSync.Remove(value);
				if (m_List_PresentationSync.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationSync");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationSync);
					m_DG_PresentationSync = null;
				}
			}
		}

		/// <summary>
		/// Besides wrapping the presentation, this converts the Office Core sync event type to the
		/// framework MsoSyncEventType with a plain enum cast. It is the only event here with an
		/// enum argument.
		/// </summary>
		private void PresentationSync_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres, Microsoft.Office.Core.MsoSyncEventType SyncEventType) {
			EApplication_PresentationSyncEventHandler[] all_handlers = new List<EApplication_PresentationSyncEventHandler>(m_List_PresentationSync).ToArray();
			foreach (EApplication_PresentationSyncEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres), (MsoSyncEventType)SyncEventType);
			}
		}

		/// <summary>
		/// Subscribers to PresentationSave. Each receives the wrapped presentation.
		/// </summary>
		private List<EApplication_PresentationSaveEventHandler> m_List_PresentationSave = new List<EApplication_PresentationSaveEventHandler>();

		public event EApplication_PresentationSaveEventHandler PresentationSave {
			add {
				m_List_PresentationSave.Add(value);
				if (m_DG_PresentationSave == null) {
					m_DG_PresentationSave = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler(PresentationSave_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationSave");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationSave);
				}
			}
			remove {
				m_List_PresentationSave.Remove(value);
				if (m_List_PresentationSave.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationSave");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationSave);
					m_DG_PresentationSave = null;
				}
			}
		}

		/// <summary>
		/// There is no Cancel flag here, unlike PresentationBeforeSave, so subscribers can only
		/// observe the save.
		/// </summary>
		private void PresentationSave_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_PresentationSaveEventHandler[] all_handlers = new List<EApplication_PresentationSaveEventHandler>(m_List_PresentationSave).ToArray();
			foreach (EApplication_PresentationSaveEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to PresentationPrint. Each receives the wrapped presentation.
		/// </summary>
		private List<EApplication_PresentationPrintEventHandler> m_List_PresentationPrint = new List<EApplication_PresentationPrintEventHandler>();

		public event EApplication_PresentationPrintEventHandler PresentationPrint {
			add {
				m_List_PresentationPrint.Add(value);
				if (m_DG_PresentationPrint == null) {
					m_DG_PresentationPrint = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler(PresentationPrint_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationPrint");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationPrint);
				}
			}
			remove {
				m_List_PresentationPrint.Remove(value);
				if (m_List_PresentationPrint.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationPrint");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationPrint);
					m_DG_PresentationPrint = null;
				}
			}
		}

		/// <summary>
		/// Dispatch follows the same copy, null-skip and per-subscriber wrap steps as the other
		/// single-presentation events.
		/// </summary>
		private void PresentationPrint_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_PresentationPrintEventHandler[] all_handlers = new List<EApplication_PresentationPrintEventHandler>(m_List_PresentationPrint).ToArray();
			foreach (EApplication_PresentationPrintEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to PresentationOpen. This list and its COM delegate are separate from
		/// AfterPresentationOpen, so subscribing to one does not attach the other.
		/// </summary>
		private List<EApplication_PresentationOpenEventHandler> m_List_PresentationOpen = new List<EApplication_PresentationOpenEventHandler>();

		public event EApplication_PresentationOpenEventHandler PresentationOpen {
			add {
				m_List_PresentationOpen.Add(value);
				if (m_DG_PresentationOpen == null) {
					m_DG_PresentationOpen = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler(PresentationOpen_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationOpen");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationOpen);
				}
			}
			remove {
				m_List_PresentationOpen.Remove(value);
				if (m_List_PresentationOpen.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationOpen");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationOpen);
					m_DG_PresentationOpen = null;
				}
			}
		}

		/// <summary>
		/// The opened presentation is wrapped through Presentation.Create once per subscriber.
		/// </summary>
		private void PresentationOpen_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_PresentationOpenEventHandler[] all_handlers = new List<EApplication_PresentationOpenEventHandler>(m_List_PresentationOpen).ToArray();
			foreach (EApplication_PresentationOpenEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to PresentationNewSlide. Each receives a wrapped Slide, not a presentation.
		/// </summary>
		private List<EApplication_PresentationNewSlideEventHandler> m_List_PresentationNewSlide = new List<EApplication_PresentationNewSlideEventHandler>();

		public event EApplication_PresentationNewSlideEventHandler PresentationNewSlide {
			add {
				m_List_PresentationNewSlide.Add(value);
				if (m_DG_PresentationNewSlide == null) {
					m_DG_PresentationNewSlide = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler(PresentationNewSlide_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationNewSlide");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationNewSlide);
				}
			}
			remove {
				m_List_PresentationNewSlide.Remove(value);
				if (m_List_PresentationNewSlide.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationNewSlide");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationNewSlide);
					m_DG_PresentationNewSlide = null;
				}
			}
		}

		/// <summary>
		/// The interop Slide is wrapped with Slide.Create for each subscriber.
		/// </summary>
		private void PresentationNewSlide_Handler(Microsoft.Office.Interop.PowerPoint.Slide Sld) {
			EApplication_PresentationNewSlideEventHandler[] all_handlers = new List<EApplication_PresentationNewSlideEventHandler>(m_List_PresentationNewSlide).ToArray();
			foreach (EApplication_PresentationNewSlideEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Slide.Create(Sld));
			}
		}

		/// <summary>
		/// Subscribers to PresentationClose. Each receives the wrapped presentation.
		/// </summary>
		private List<EApplication_PresentationCloseEventHandler> m_List_PresentationClose = new List<EApplication_PresentationCloseEventHandler>();

		public event EApplication_PresentationCloseEventHandler PresentationClose {
			add {
				m_List_PresentationClose.Add(value);
				if (m_DG_PresentationClose == null) {
					m_DG_PresentationClose = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler(PresentationClose_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationClose");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationClose);
				}
			}
			remove {
				m_List_PresentationClose.Remove(value);
				if (m_List_PresentationClose.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationClose");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationClose);
					m_DG_PresentationClose = null;
				}
			}
		}

		/// <summary>
		/// The copy taken before the loop keeps the dispatch stable if a subscriber unsubscribes
		/// from this event inside its handler.
		/// </summary>
		private void PresentationClose_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_PresentationCloseEventHandler[] all_handlers = new List<EApplication_PresentationCloseEventHandler>(m_List_PresentationClose).ToArray();
			foreach (EApplication_PresentationCloseEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to PresentationBeforeSave. Their delegate carries a by-reference Cancel
		/// flag.
		/// </summary>
		private List<EApplication_PresentationBeforeSaveEventHandler> m_List_PresentationBeforeSave = new List<EApplication_PresentationBeforeSaveEventHandler>();

		public event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave {
			add {
				m_List_PresentationBeforeSave.Add(value);
				if (m_DG_PresentationBeforeSave == null) {
					m_DG_PresentationBeforeSave = new Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler(PresentationBeforeSave_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationBeforeSave");
                    __temp.AddEventHandler(m_obj, m_DG_PresentationBeforeSave);
				}
			}
			remove {
				m_List_PresentationBeforeSave.Remove(value);
				if (m_List_PresentationBeforeSave.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "PresentationBeforeSave");
                    __temp.RemoveEventHandler(m_obj, m_DG_PresentationBeforeSave);
					m_DG_PresentationBeforeSave = null;
				}
			}
		}

		/// <summary>
		/// The loop never checks Cancel, so every subscriber runs even after one sets it to true.
		/// The final value is whatever the last subscriber left.
		/// </summary>
		private void PresentationBeforeSave_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres, ref bool Cancel) {
			EApplication_PresentationBeforeSaveEventHandler[] all_handlers = new List<EApplication_PresentationBeforeSaveEventHandler>(m_List_PresentationBeforeSave).ToArray();
			foreach (EApplication_PresentationBeforeSaveEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres), ref Cancel);
			}
		}

		/// <summary>
		/// Subscribers to ColorSchemeChanged. Each receives a wrapped SlideRange.
		/// </summary>
		private List<EApplication_ColorSchemeChangedEventHandler> m_List_ColorSchemeChanged = new List<EApplication_ColorSchemeChangedEventHandler>();

		public event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged {
			add {
				m_List_ColorSchemeChanged.Add(value);
				if (m_DG_ColorSchemeChanged == null) {
					m_DG_ColorSchemeChanged = new Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler(ColorSchemeChanged_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "ColorSchemeChanged");
                    __temp.AddEventHandler(m_obj, m_DG_ColorSchemeChanged);
				}
			}
			remove {
				m_List_ColorSchemeChanged.Remove(value);
				if (m_List_ColorSchemeChanged.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "ColorSchemeChanged");
                    __temp.RemoveEventHandler(m_obj, m_DG_ColorSchemeChanged);
					m_DG_ColorSchemeChanged = null;
				}
			}
		}

		/// <summary>
		/// The interop SlideRange is wrapped for each subscriber, as in
		/// SlideSelectionChanged_Handler.
		/// </summary>
		private void ColorSchemeChanged_Handler(Microsoft.Office.Interop.PowerPoint.SlideRange SldRange) {
			EApplication_ColorSchemeChangedEventHandler[] all_handlers = new List<EApplication_ColorSchemeChangedEventHandler>(m_List_ColorSchemeChanged).ToArray();
			foreach (EApplication_ColorSchemeChangedEventHandler handler in all_handlers) {
				if (handler != null)
					handler(SlideRange.Create(SldRange));
			}
		}

		/// <summary>
		/// Subscribers to AfterPresentationOpen, kept apart from PresentationOpen.
		/// </summary>
		private List<EApplication_AfterPresentationOpenEventHandler> m_List_AfterPresentationOpen = new List<EApplication_AfterPresentationOpenEventHandler>();

		public event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen {
			add {
				m_List_AfterPresentationOpen.Add(value);
				if (m_DG_AfterPresentationOpen == null) {
					m_DG_AfterPresentationOpen = new Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler(AfterPresentationOpen_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "AfterPresentationOpen");
                    __temp.AddEventHandler(m_obj, m_DG_AfterPresentationOpen);
				}
			}
			remove {
				m_List_AfterPresentationOpen.Remove(value);
				if (m_List_AfterPresentationOpen.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "AfterPresentationOpen");
                    __temp.RemoveEventHandler(m_obj, m_DG_AfterPresentationOpen);
					m_DG_AfterPresentationOpen = null;
				}
			}
		}

		/// <summary>
		/// The presentation is wrapped for each subscriber in the order they subscribed.
		/// </summary>
		private void AfterPresentationOpen_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_AfterPresentationOpenEventHandler[] all_handlers = new List<EApplication_AfterPresentationOpenEventHandler>(m_List_AfterPresentationOpen).ToArray();
			foreach (EApplication_AfterPresentationOpenEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// Subscribers to AfterNewPresentation. Each receives the wrapped new presentation.
		/// </summary>
		private List<EApplication_AfterNewPresentationEventHandler> m_List_AfterNewPresentation = new List<EApplication_AfterNewPresentationEventHandler>();

		public event EApplication_AfterNewPresentationEventHandler AfterNewPresentation {
			add {
				m_List_AfterNewPresentation.Add(value);
				if (m_DG_AfterNewPresentation == null) {
					m_DG_AfterNewPresentation = new Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler(AfterNewPresentation_Handler);
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "AfterNewPresentation");
                    __temp.AddEventHandler(m_obj, m_DG_AfterNewPresentation);
				}
			}
			remove {
				m_List_AfterNewPresentation.Remove(value);
				if (m_List_AfterNewPresentation.Count == 0) {
					var __temp = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.PowerPoint.EApplication_Event), "AfterNewPresentation");
                    __temp.RemoveEventHandler(m_obj, m_DG_AfterNewPresentation);
					m_DG_AfterNewPresentation = null;
				}
			}
		}

		/// <summary>
		/// This is the last dispatcher and has the same shape as the others: snapshot array, null
		/// check, wrap per subscriber.
		/// </summary>
		private void AfterNewPresentation_Handler(Microsoft.Office.Interop.PowerPoint.Presentation Pres) {
			EApplication_AfterNewPresentationEventHandler[] all_handlers = new List<EApplication_AfterNewPresentationEventHandler>(m_List_AfterNewPresentation).ToArray();
			foreach (EApplication_AfterNewPresentationEventHandler handler in all_handlers) {
				if (handler != null)
					handler(Presentation.Create(Pres));
			}
		}

		/// <summary>
		/// The interop Application that every member forwards to. It is set once in the constructor
		/// and never reassigned or cleared.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.Application m_obj;
		/// <summary>
		/// Static and shared by all Application wrappers. Create reads it, the constructor adds to
		/// it, and the finalizer removes from it.
		/// </summary>
		static private WrapperDictionary<Application> s_Instances = new WrapperDictionary<Application>();
		/// <summary>
		/// The entry this wrapper registered, kept so the finalizer removes exactly that entry.
		/// </summary>
		private WeakWrapper<Application> m_WeakWrapper;
		/// <summary>
		/// Each of these delegate fields is set by the first add of its event and reset to null
		/// when its subscriber list empties. The instance stored here is the one handed to
		/// RemoveEventHandler, and it is not replaced while attached.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler m_DG_WindowSelectionChange;
		private Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler m_DG_WindowDeactivate;
		private Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler m_DG_WindowBeforeRightClick;
		private Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler m_DG_WindowBeforeDoubleClick;
		private Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler m_DG_WindowActivate;
		/// <summary>
		/// Delegates for the slide show events. Each points at one dispatcher method on this
		/// instance.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler m_DG_SlideShowNextSlide;
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler m_DG_SlideShowNextClick;
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler m_DG_SlideShowNextBuild;
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler m_DG_SlideShowEnd;
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler m_DG_SlideShowBegin;
		private Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler m_DG_SlideSelectionChanged;
		/// <summary>
		/// Delegates for the presentation-level events, attached and detached the same way as the
		/// window events.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler m_DG_PresentationSync;
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler m_DG_PresentationSave;
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler m_DG_PresentationPrint;
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler m_DG_PresentationOpen;
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler m_DG_PresentationNewSlide;
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler m_DG_PresentationClose;
		/// <summary>
		/// This delegate's signature carries the by-reference Cancel that
		/// PresentationBeforeSave_Handler passes along.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler m_DG_PresentationBeforeSave;
		private Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler m_DG_ColorSchemeChanged;
		private Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler m_DG_AfterPresentationOpen;
		/// <summary>
		/// This is the last of the per-event delegate fields. It is attached by the first
		/// AfterNewPresentation subscriber.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler m_DG_AfterNewPresentation;
	}
}
