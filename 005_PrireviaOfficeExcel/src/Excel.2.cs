/*
 * Wraps Excel interop objects for edit boxes, errors, error bars, error-checking options, fill
 * formats, filters and chart floors behind the Prirevia.Office.Framework.Excel interfaces. Each
 * class keeps a private static WrapperDictionary and gets instances only through its static Create
 * methods. Create looks up an existing wrapper by a WeakKey built from the COM object before
 * constructing a new one; the private constructor registers the wrapper and the finalizer removes
 * it. Members forward directly to the held COM object, often wrapping returned interop objects
 * through the matching wrapper's Create and converting enums by numeric cast. EditBoxes and
 * Filters build a list of wrapped items each time enumeration starts.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel {
	/// <summary>
	/// Wraps the interop EditBoxes collection. Besides Add, Count, Item and enumeration, it exposes
	/// group-wide members such as Caption, Text, Left and Visible, which read or write through the
	/// collection object rather than through any single edit box.
	/// </summary>
	public class EditBoxes : IWrapperObject, Prirevia.Office.Framework.Excel.EditBoxes {

		/// <summary>
		/// The interop collection that every member forwards to. It is set once in the constructor
		/// and handed out unchanged by UnderlyingCOMObject.
		/// </summary>
		private Microsoft.Office.Interop.Excel.EditBoxes m_obj;

		#region Singleton Instance Management

		/// <summary>
		/// Shared by all EditBoxes wrappers. Create consults it first, so a COM object that already
		/// has a registered wrapper gives back that wrapper instead of a second one.
		/// </summary>
		private static WrapperDictionary<EditBoxes> s_Instances = new WrapperDictionary<EditBoxes>();

		/// <summary>
		/// This instance's entry in s_Instances, kept so the finalizer removes exactly the entry
		/// the constructor added.
		/// </summary>
		private WeakWrapper<EditBoxes> m_WeakWrapper;

		/// <summary>
		/// A null COM object gives null. Otherwise a WeakKey is built from obj and s_Instances is
		/// searched. On a miss a new wrapper is constructed, and the constructor itself adds it to
		/// the dictionary, so the next Create with the same key finds it without this method adding
		/// anything.
		/// </summary>
		public static EditBoxes Create(Microsoft.Office.Interop.Excel.EditBoxes obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new EditBoxes(obj, key);
			}

			return instance;
		}

		/// <summary>
		/// Accepts either a raw interop EditBoxes, which is wrapped through the typed overload, or
		/// an object that is already an EditBoxes wrapper, which is returned unchanged. Null, or an
		/// object of any other type, gives null because the final as-cast fails.
		/// </summary>
		public static EditBoxes Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.EditBoxes;
			if (objCOMRef == null) {
				return obj as EditBoxes;
			}

			return Create(objCOMRef);
		}

		/// <summary>
		/// Private, so instances arise only from Create after its dictionary lookup has missed;
		/// building one directly would bypass the lookup.
		/// </summary>
		private EditBoxes(Microsoft.Office.Interop.Excel.EditBoxes obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<EditBoxes>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~EditBoxes() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		/// <summary>
		/// Exposes the raw interop object. Setters in this document, such as FillFormat.BackColor,
		/// read this property to pass a wrapped value back to Excel.
		/// </summary>
		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		/// <summary>
		/// Position and size are passed to Excel unchecked. The new interop edit box is wrapped
		/// with EditBox.Create, so the caller receives the registered wrapper for it.
		/// </summary>
		public Prirevia.Office.Framework.Excel.EditBox Add(double Left, double Top, double Width, double Height) {
			return EditBox.Create(m_obj.Add(Left, Top, Width, Height));
		}

		/// <summary>
		/// Wrapped through Application.Create on every read rather than cached in a field, so each
		/// read goes through that wrapper's own lookup.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public object BringToFront() {
			return m_obj.BringToFront();
		}

		/// <summary>
		/// Reads and writes the caption through the collection object; no value is held on the
		/// wrapper side.
		/// </summary>
		public string Caption {
			get {
				return m_obj.Caption;
			}
			set {
				m_obj.Caption = value;
			}
		}

		/// <summary>
		/// Start and Length are passed through as plain objects without any check. The interop
		/// Characters result is wrapped through Characters.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		/// <summary>
		/// All four arguments are passed through untouched as objects, and Excel's result is
		/// returned unwrapped.
		/// </summary>
		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
			return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		}

		public object Copy() {
			return m_obj.Copy();
		}

		/// <summary>
		/// Both enums are converted by numeric cast only, so a value not defined in the interop
		/// enum reaches Excel as is.
		/// </summary>
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format) {
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		public int Count {
			get {
				return m_obj.Count;
			}
		}

		/// <summary>
		/// Converted from the interop XlCreator by numeric value; the same cast is used by every
		/// Creator property in this document except FillFormat's.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		public object Cut() {
			return m_obj.Cut();
		}

		public object Delete() {
			return m_obj.Delete();
		}

		public bool DisplayVerticalScrollBar {
			get {
				return m_obj.DisplayVerticalScrollBar;
			}
			set {
				m_obj.DisplayVerticalScrollBar = value;
			}
		}

		public object Duplicate() {
			return m_obj.Duplicate();
		}

		public bool Enabled {
			get {
				return m_obj.Enabled;
			}
			set {
				m_obj.Enabled = value;
			}
		}

		/// <summary>
		/// Replaced by each GetEnumerator call. An enumerator already handed out keeps iterating
		/// the list it was created from, because it holds its own reference to that list.
		/// </summary>
		private List<Prirevia.Office.Framework.Excel.EditBox> m_Enumerable;

		/// <summary>
		/// Walks the whole collection up front and wraps every item as an EditBox before
		/// enumeration starts. Changes made to the sheet afterwards are not seen by the returned
		/// enumerator, and an empty collection gives an empty enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			m_Enumerable = new List<Prirevia.Office.Framework.Excel.EditBox>();
			// Each item is wrapped through EditBox.Create, so an edit box that already has a
			// registered wrapper appears as that same wrapper in the list.
			foreach (Microsoft.Office.Interop.Excel.EditBox item in m_obj) {
				m_Enumerable.Add(Prirevia.Office.Excel.EditBox.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Excel's grouped object is wrapped through GroupObject.Create before being returned.
		/// </summary>
		public Prirevia.Office.Framework.Excel.GroupObject Group() {
			return Prirevia.Office.Excel.GroupObject.Create(m_obj.Group());
		}

		public double Height {
			get {
				return m_obj.Height;
			}
			set {
				m_obj.Height = value;
			}
		}

		/// <summary>
		/// Passed through as a plain int in both directions, with no enum conversion or range
		/// check.
		/// </summary>
		public int InputType {
			get {
				return m_obj.InputType;
			}
			set {
				m_obj.InputType = value;
			}
		}

		/// <summary>
		/// Unlike Add and enumeration, the item comes back as the raw interop object without
		/// wrapping; callers that need the framework interface must cast and wrap it themselves.
		/// </summary>
		public object Item(object Index) {
			return m_obj.Item(Index);
		}

		public double Left {
			get {
				return m_obj.Left;
			}
			set {
				m_obj.Left = value;
			}
		}

		public bool Locked {
			get {
				return m_obj.Locked;
			}
			set {
				m_obj.Locked = value;
			}
		}

		public bool LockedText {
			get {
				return m_obj.LockedText;
			}
			set {
				m_obj.LockedText = value;
			}
		}

		public bool MultiLine {
			get {
				return m_obj.MultiLine;
			}
			set {
				m_obj.MultiLine = value;
			}
		}

		public string OnAction {
			get {
				return m_obj.OnAction;
			}
			set {
				m_obj.OnAction = value;
			}
		}

		public bool PasswordEdit {
			get {
				return m_obj.PasswordEdit;
			}
			set {
				m_obj.PasswordEdit = value;
			}
		}

		/// <summary>
		/// Typed as object in both directions and passed through without conversion.
		/// </summary>
		public object Placement {
			get {
				return m_obj.Placement;
			}
			set {
				m_obj.Placement = value;
			}
		}

		public bool PrintObject {
			get {
				return m_obj.PrintObject;
			}
			set {
				m_obj.PrintObject = value;
			}
		}

		/// <summary>
		/// Replace is forwarded unchanged, and Excel's result is returned as a raw object.
		/// </summary>
		public object Select(object Replace) {
			return m_obj.Select(Replace);
		}

		public object SendToBack() {
			return m_obj.SendToBack();
		}

		/// <summary>
		/// Wrapped through ShapeRange.Create on each read.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange {
			get {
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}

		public string Text {
			get {
				return m_obj.Text;
			}
			set {
				m_obj.Text = value;
			}
		}

		public double Top {
			get {
				return m_obj.Top;
			}
			set {
				m_obj.Top = value;
			}
		}

		public bool Visible {
			get {
				return m_obj.Visible;
			}
			set {
				m_obj.Visible = value;
			}
		}

		public double Width {
			get {
				return m_obj.Width;
			}
			set {
				m_obj.Width = value;
			}
		}

		/// <summary>
		/// Read-only here; the interop value is returned as a plain int.
		/// </summary>
		public int ZOrder {
			get {
				return m_obj.ZOrder;
			}
		}

		/// <summary>
		/// Forwards to the interop member of the same name with no arguments and no return value;
		/// the four methods below follow the same pattern.
		/// </summary>
		public void _Dummy12() {
			m_obj._Dummy12();
		}

		public void _Dummy15() {
			m_obj._Dummy15();
		}

		public void _Dummy22() {
			m_obj._Dummy22();
		}

		public void _Dummy3() {
			m_obj._Dummy3();
		}

		public void _Dummy34() {
			m_obj._Dummy34();
		}
	}

	/// <summary>
	/// Wraps a single interop Error entry. Ignore is its only writable member; Application, Creator
	/// and Value are read-only.
	/// </summary>
	public class Error : IWrapperObject, Prirevia.Office.Framework.Excel.Error {

		private Microsoft.Office.Interop.Excel.Error m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<Error> s_Instances = new WrapperDictionary<Error>();

		private WeakWrapper<Error> m_WeakWrapper;

		/// <summary>
		/// Same lookup-then-construct sequence as EditBoxes.Create: null in gives null out, a key
		/// already in s_Instances gives the existing wrapper, and a miss constructs one that
		/// registers itself.
		/// </summary>
		public static Error Create(Microsoft.Office.Interop.Excel.Error obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new Error(obj, key);
			}

			return instance;
		}

		/// <summary>
		/// A raw interop Error is wrapped, an existing Error wrapper is returned as is, and
		/// anything else, including null, gives null.
		/// </summary>
		public static Error Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.Error;
			if (objCOMRef == null) {
				return obj as Error;
			}

			return Create(objCOMRef);
		}

		private Error(Microsoft.Office.Interop.Excel.Error obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<Error>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~Error() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		/// <summary>
		/// Written straight through to Excel, so the change is made on the interop object at once
		/// rather than stored on the wrapper.
		/// </summary>
		public bool Ignore {
			get {
				return m_obj.Ignore;
			}
			set {
				m_obj.Ignore = value;
			}
		}

		/// <summary>
		/// Read-only; the interop bool is returned directly.
		/// </summary>
		public bool Value {
			get {
				return m_obj.Value;
			}
		}
	}

	/// <summary>
	/// Wraps chart error bars. EndStyle is the only settable property, Border is wrapped on each
	/// read, and ClearFormats, Delete and Select return Excel's raw result.
	/// </summary>
	public class ErrorBars : IWrapperObject, Prirevia.Office.Framework.Excel.ErrorBars {

		private Microsoft.Office.Interop.Excel.ErrorBars m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<ErrorBars> s_Instances = new WrapperDictionary<ErrorBars>();

		private WeakWrapper<ErrorBars> m_WeakWrapper;

		/// <summary>
		/// Follows the same null check, WeakKey lookup and self-registering construction as the
		/// other Create methods in this document.
		/// </summary>
		public static ErrorBars Create(Microsoft.Office.Interop.Excel.ErrorBars obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new ErrorBars(obj, key);
			}

			return instance;
		}

		/// <summary>
		/// Returns the typed-overload result for a raw interop ErrorBars, or the object itself when
		/// it is already a wrapper; otherwise null.
		/// </summary>
		public static ErrorBars Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.ErrorBars;
			if (objCOMRef == null) {
				return obj as ErrorBars;
			}

			return Create(objCOMRef);
		}

		private ErrorBars(Microsoft.Office.Interop.Excel.ErrorBars obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<ErrorBars>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~ErrorBars() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.Excel.Border Border {
			get {
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}

		public object ClearFormats() {
			return m_obj.ClearFormats();
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		public object Delete() {
			return m_obj.Delete();
		}

		/// <summary>
		/// Cast by numeric value in both directions between the framework and interop
		/// XlEndStyleCap.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlEndStyleCap EndStyle {
			get {
				return (Prirevia.Office.Framework.Excel.XlEndStyleCap)m_obj.EndStyle;
			}
			set {
				m_obj.EndStyle = (Microsoft.Office.Interop.Excel.XlEndStyleCap)value;
			}
		}

		public string Name {
			get {
				return m_obj.Name;
			}
		}

		public object Select() {
			return m_obj.Select();
		}
	}

	/// <summary>
	/// Wraps Excel's error-checking switches. Each bool property reads and writes the interop
	/// object directly, so no value is cached on the wrapper and a set goes to Excel immediately.
	/// </summary>
	public class ErrorCheckingOptions : IWrapperObject, Prirevia.Office.Framework.Excel.ErrorCheckingOptions {

		private Microsoft.Office.Interop.Excel.ErrorCheckingOptions m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<ErrorCheckingOptions> s_Instances = new WrapperDictionary<ErrorCheckingOptions>();

		private WeakWrapper<ErrorCheckingOptions> m_WeakWrapper;

		public static ErrorCheckingOptions Create(Microsoft.Office.Interop.Excel.ErrorCheckingOptions obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new ErrorCheckingOptions(obj, key);
			}

			return instance;
		}

		public static ErrorCheckingOptions Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.ErrorCheckingOptions;
			if (objCOMRef == null) {
				return obj as ErrorCheckingOptions;
			}

			return Create(objCOMRef);
		}

		private ErrorCheckingOptions(Microsoft.Office.Interop.Excel.ErrorCheckingOptions obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<ErrorCheckingOptions>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~ErrorCheckingOptions() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// This and the following bool options have the same shape: the getter returns the interop
		/// value and the setter assigns it with no check.
		/// </summary>
		public bool BackgroundChecking {
			get {
				return m_obj.BackgroundChecking;
			}
			set {
				m_obj.BackgroundChecking = value;
			}
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		public bool EmptyCellReferences {
			get {
				return m_obj.EmptyCellReferences;
			}
			set {
				m_obj.EmptyCellReferences = value;
			}
		}

		public bool EvaluateToError {
			get {
				return m_obj.EvaluateToError;
			}
			set {
				m_obj.EvaluateToError = value;
			}
		}

		public bool InconsistentFormula {
			get {
				return m_obj.InconsistentFormula;
			}
			set {
				m_obj.InconsistentFormula = value;
			}
		}

		/// <summary>
		/// Converted by numeric cast both ways; no range check is made here, so any XlColorIndex
		/// value reaches Excel unchanged.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlColorIndex IndicatorColorIndex {
			get {
				return (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.IndicatorColorIndex;
			}
			set {
				m_obj.IndicatorColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value;
			}
		}

		public bool ListDataValidation {
			get {
				return m_obj.ListDataValidation;
			}
			set {
				m_obj.ListDataValidation = value;
			}
		}

		public bool NumberAsText {
			get {
				return m_obj.NumberAsText;
			}
			set {
				m_obj.NumberAsText = value;
			}
		}

		public bool OmittedCells {
			get {
				return m_obj.OmittedCells;
			}
			set {
				m_obj.OmittedCells = value;
			}
		}

		public bool TextDate {
			get {
				return m_obj.TextDate;
			}
			set {
				m_obj.TextDate = value;
			}
		}

		public bool UnlockedFormulaCells {
			get {
				return m_obj.UnlockedFormulaCells;
			}
			set {
				m_obj.UnlockedFormulaCells = value;
			}
		}
	}

	/// <summary>
	/// Wraps the interop Errors collection. It offers no Count or enumerator here, so entries are
	/// reached only through the indexer.
	/// </summary>
	public class Errors : IWrapperObject, Prirevia.Office.Framework.Excel.Errors {

		private Microsoft.Office.Interop.Excel.Errors m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<Errors> s_Instances = new WrapperDictionary<Errors>();

		private WeakWrapper<Errors> m_WeakWrapper;

		public static Errors Create(Microsoft.Office.Interop.Excel.Errors obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new Errors(obj, key);
			}

			return instance;
		}

		public static Errors Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.Errors;
			if (objCOMRef == null) {
				return obj as Errors;
			}

			return Create(objCOMRef);
		}

		private Errors(Microsoft.Office.Interop.Excel.Errors obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<Errors>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~Errors() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		/// <summary>
		/// Index is passed unchanged to the interop indexer and the result wrapped with
		/// Error.Create, so a null result from Excel gives null here.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Error this[object Index] {
			get {
				return Prirevia.Office.Excel.Error.Create(m_obj[Index]);
			}
		}
	}

	/// <summary>
	/// Wraps a shape fill. Unlike the other classes here, Application returns the raw COM object,
	/// Creator is a plain int, and its enums come from the Core namespaces rather than the Excel
	/// ones.
	/// </summary>
	public class FillFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.FillFormat {

		private Microsoft.Office.Interop.Excel.FillFormat m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<FillFormat> s_Instances = new WrapperDictionary<FillFormat>();

		private WeakWrapper<FillFormat> m_WeakWrapper;

		public static FillFormat Create(Microsoft.Office.Interop.Excel.FillFormat obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new FillFormat(obj, key);
			}

			return instance;
		}

		public static FillFormat Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.FillFormat;
			if (objCOMRef == null) {
				return obj as FillFormat;
			}

			return Create(objCOMRef);
		}

		private FillFormat(Microsoft.Office.Interop.Excel.FillFormat obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<FillFormat>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~FillFormat() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		/// <summary>
		/// Returned unwrapped as the interop object.
		/// </summary>
		public object Application {
			get {
				return m_obj.Application;
			}
		}

		/// <summary>
		/// The getter wraps through ColorFormat.Create. The setter unwraps the given wrapper
		/// through UnderlyingCOMObject: a null value throws NullReferenceException, and a wrapper
		/// whose underlying object is not an interop ColorFormat makes the as-cast yield null,
		/// which is then assigned.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ColorFormat BackColor {
			get {
				return ColorFormat.Create(m_obj.BackColor);
			}
			set {
				m_obj.BackColor = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.ColorFormat;
			}
		}

		public void Background() {
			m_obj.Background();
		}

		public int Creator {
			get {
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Same wrapping in the getter and unwrapping in the setter as BackColor, with the same
		/// outcomes for a null value or a mismatched underlying object.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ColorFormat ForeColor {
			get {
				return ColorFormat.Create(m_obj.ForeColor);
			}
			set {
				m_obj.ForeColor = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.ColorFormat;
			}
		}

		/// <summary>
		/// The gradient properties are read-only here; the only members that take a gradient style
		/// are the OneColorGradient, TwoColorGradient and PresetGradient methods.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoGradientColorType GradientColorType {
			get {
				return (Prirevia.Office.Framework.Core.MsoGradientColorType)m_obj.GradientColorType;
			}
		}

		public float GradientDegree {
			get {
				return m_obj.GradientDegree;
			}
		}

		public Prirevia.Office.Framework.Core.MsoGradientStyle GradientStyle {
			get {
				return (Prirevia.Office.Framework.Core.MsoGradientStyle)m_obj.GradientStyle;
			}
		}

		public int GradientVariant {
			get {
				return m_obj.GradientVariant;
			}
		}

		/// <summary>
		/// Style is cast to the Office Core enum by numeric value; Variant and Degree pass through
		/// unchecked.
		/// </summary>
		public void OneColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, float Degree) {
			m_obj.OneColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant, Degree);
		}

		public Prirevia.Office.Framework.Core.MsoPatternType Pattern {
			get {
				return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern;
			}
		}

		/// <summary>
		/// The framework pattern enum is cast by numeric value to the Core enum before the call.
		/// </summary>
		public void Patterned(Prirevia.Office.Framework.Core.MsoPatternType Pattern) {
			m_obj.Patterned((Microsoft.Office.Core.MsoPatternType)Pattern);
		}

		/// <summary>
		/// Both enums are converted by numeric cast, and Variant is forwarded as given.
		/// </summary>
		public void PresetGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType) {
			m_obj.PresetGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant, (Microsoft.Office.Core.MsoPresetGradientType)PresetGradientType);
		}

		public Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType {
			get {
				return (Prirevia.Office.Framework.Core.MsoPresetGradientType)m_obj.PresetGradientType;
			}
		}

		public void Solid() {
			m_obj.Solid();
		}

		public string TextureName {
			get {
				return m_obj.TextureName;
			}
		}

		public Prirevia.Office.Framework.Core.MsoTextureType TextureType {
			get {
				return (Prirevia.Office.Framework.Core.MsoTextureType)m_obj.TextureType;
			}
		}

		/// <summary>
		/// Float passed through in both directions; any range limit is left to Excel.
		/// </summary>
		public float Transparency {
			get {
				return m_obj.Transparency;
			}
			set {
				m_obj.Transparency = value;
			}
		}

		public void TwoColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant) {
			m_obj.TwoColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant);
		}

		public Prirevia.Office.Framework.Core.MsoFillType Type {
			get {
				return (Prirevia.Office.Framework.Core.MsoFillType)m_obj.Type;
			}
		}

		/// <summary>
		/// The file path is handed to Excel unchanged; no existence or format check is made here.
		/// </summary>
		public void UserPicture(string PictureFile) {
			m_obj.UserPicture(PictureFile);
		}

		public void UserTextured(string TextureFile) {
			m_obj.UserTextured(TextureFile);
		}

		/// <summary>
		/// MsoTriState is converted by numeric cast in both directions.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState Visible {
			get {
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
			}
			set {
				m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
			}
		}
	}

	/// <summary>
	/// Wraps a single filter. All members are read-only, and Criteria1 and Criteria2 come back as
	/// raw objects without conversion.
	/// </summary>
	public class Filter : IWrapperObject, Prirevia.Office.Framework.Excel.Filter {

		private Microsoft.Office.Interop.Excel.Filter m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<Filter> s_Instances = new WrapperDictionary<Filter>();

		private WeakWrapper<Filter> m_WeakWrapper;

		/// <summary>
		/// A null interop Filter gives null. Otherwise the dictionary lookup either returns the
		/// registered wrapper or a new one is built and registered by its constructor.
		/// </summary>
		public static Filter Create(Microsoft.Office.Interop.Excel.Filter obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new Filter(obj, key);
			}

			return instance;
		}

		public static Filter Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.Filter;
			if (objCOMRef == null) {
				return obj as Filter;
			}

			return Create(objCOMRef);
		}

		private Filter(Microsoft.Office.Interop.Excel.Filter obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<Filter>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~Filter() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		public object Criteria1 {
			get {
				return m_obj.Criteria1;
			}
		}

		public object Criteria2 {
			get {
				return m_obj.Criteria2;
			}
		}

		public bool On {
			get {
				return m_obj.On;
			}
		}

		/// <summary>
		/// Cast from the interop XlAutoFilterOperator by numeric value.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlAutoFilterOperator Operator {
			get {
				return (Prirevia.Office.Framework.Excel.XlAutoFilterOperator)m_obj.Operator;
			}
		}
	}

	/// <summary>
	/// Wraps the filters collection, offering Count, an int indexer and an enumerator built from a
	/// list that wraps each item through Filter.Create.
	/// </summary>
	public class Filters : IWrapperObject, Prirevia.Office.Framework.Excel.Filters {

		private Microsoft.Office.Interop.Excel.Filters m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<Filters> s_Instances = new WrapperDictionary<Filters>();

		private WeakWrapper<Filters> m_WeakWrapper;

		public static Filters Create(Microsoft.Office.Interop.Excel.Filters obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new Filters(obj, key);
			}

			return instance;
		}

		public static Filters Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.Filters;
			if (objCOMRef == null) {
				return obj as Filters;
			}

			return Create(objCOMRef);
		}

		private Filters(Microsoft.Office.Interop.Excel.Filters obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<Filters>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~Filters() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public int Count {
			get {
				return m_obj.Count;
			}
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		/// <summary>
		/// Overwritten on every GetEnumerator call; an earlier enumerator still walks its own list.
		/// </summary>
		private List<Prirevia.Office.Framework.Excel.Filter> m_Enumerable;

		public System.Collections.IEnumerator GetEnumerator() {
			m_Enumerable = new List<Prirevia.Office.Framework.Excel.Filter>();
			// Walks the interop collection once, so an empty collection leaves the list empty and
			// the returned enumerator yields nothing.
			foreach (Microsoft.Office.Interop.Excel.Filter item in m_obj) {
				m_Enumerable.Add(Prirevia.Office.Excel.Filter.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// The int index goes straight to the interop indexer, so its base and bounds are whatever
		/// Excel enforces; the result is wrapped through Filter.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Filter this[int Index] {
			get {
				return Prirevia.Office.Excel.Filter.Create(m_obj[Index]);
			}
		}
	}

	/// <summary>
	/// Wraps a chart floor. Border, Fill and Interior are wrapped through their Create methods on
	/// each read, and PictureType is the only settable member.
	/// </summary>
	public class Floor : IWrapperObject, Prirevia.Office.Framework.Excel.Floor {

		private Microsoft.Office.Interop.Excel.Floor m_obj;

		#region Singleton Instance Management

		private static WrapperDictionary<Floor> s_Instances = new WrapperDictionary<Floor>();

		private WeakWrapper<Floor> m_WeakWrapper;

		public static Floor Create(Microsoft.Office.Interop.Excel.Floor obj) {
			if (obj == null) {
				return null;
			}

			var key = new WeakKey(obj);
			var instance = s_Instances.Find(key);
			if (instance == null) {
				instance = new Floor(obj, key);
			}

			return instance;
		}

		public static Floor Create(object obj) {
			var objCOMRef = obj as Microsoft.Office.Interop.Excel.Floor;
			if (objCOMRef == null) {
				return obj as Floor;
			}

			return Create(objCOMRef);
		}

		/// <summary>
		/// Same private construction as the other wrappers: the COM object is stored first, then
		/// the weak wrapper is created and registered in s_Instances.
		/// </summary>
		private Floor(Microsoft.Office.Interop.Excel.Floor obj, WeakKey key) {
			m_obj = obj;

			// Create a weak proxy for the object. It will be used as the key
			// in the dictionary of singleton instance.
			m_WeakWrapper = new WeakWrapper<Floor>(key, this);

			// Setting the dictionary mapping the weak wrapper to the .Net object
			s_Instances.Add(m_WeakWrapper);
		}

		~Floor() {
			// We need to mark the dictionary to remove the item in the overall list.
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion Singleton Instance Management

		public object UnderlyingCOMObject {
			get { return m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application {
			get {
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.Excel.Border Border {
			get {
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}

		public object ClearFormats() {
			return m_obj.ClearFormats();
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator {
			get {
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

		/// <summary>
		/// Wrapped through ChartFillFormat.Create, giving the registered fill wrapper for Excel's
		/// fill object.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ChartFillFormat Fill {
			get {
				return ChartFillFormat.Create(m_obj.Fill);
			}
		}

		public Prirevia.Office.Framework.Excel.Interior Interior {
			get {
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}

		public string Name {
			get {
				return m_obj.Name;
			}
		}

		/// <summary>
		/// Forwards to Excel's Paste with no arguments; unlike Select and ClearFormats, no result
		/// is returned.
		/// </summary>
		public void Paste() {
			m_obj.Paste();
		}

		/// <summary>
		/// Typed as object in both directions and passed through without conversion.
		/// </summary>
		public object PictureType {
			get {
				return m_obj.PictureType;
			}
			set {
				m_obj.PictureType = value;
			}
		}

		public object Select() {
			return m_obj.Select();
		}
	}
}
