/*
 * Wraps Excel interop objects for add-ins, add-in collections, shape adjustments, edit-permitted
 * ranges and application events behind the framework's Excel interfaces, with one wrapper class
 * per interop type. Each class is built only through its static Create methods. These build a key
 * from the COM object, look it up in a per-class registry, and make and register a new wrapper
 * only when none comes back. Each wrapper removes its registry entry in its finalizer. Members
 * forward to the held COM object, wrap returned interop objects through the matching Create, and
 * unwrap framework arguments through UnderlyingCOMObject before handing them to COM; enums cross
 * between the two type families by numeric cast.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class AddIn : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AddIn
    {
        /// <summary>
        /// Returns null for a null argument. Otherwise it builds a WeakKey for the COM object and
        /// asks s_Instances for a wrapper stored under that key. Only if none comes back is a new
        /// one made, and its constructor registers it. A later Create for an object with an equal
        /// key can then return that same instance, for as long as the registry still holds it.
        /// </summary>
        public static AddIn Create(Microsoft.Office.Interop.Excel.AddIn obj)
        {
            AddIn result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new AddIn(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// Untyped overload for values that arrive as object. An interop AddIn goes through the
        /// typed Create. Anything else is returned as an AddIn wrapper if it already is one, so
        /// passing a wrapper back in yields it unchanged, while null or any other type yields null.
        /// </summary>
        public static AddIn Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.AddIn))
                return obj as AddIn;

            return Create(obj as Microsoft.Office.Interop.Excel.AddIn);
        }

        /// <summary>
        /// Private, so wrappers come only from Create. Registration happens here after m_obj is
        /// set, so every constructed wrapper is findable under the key Create built.
        /// </summary>
        private AddIn(Microsoft.Office.Interop.Excel.AddIn obj, WeakKey key)
        {
            m_obj = obj;
            // The entry pairs the key with this instance and is kept in a field so the finalizer
            // can remove exactly the entry added here.
            m_WeakWrapper = new WeakWrapper<AddIn>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector reclaims this wrapper and drops its registry entry; a
        /// later Create for the same COM object then builds a fresh wrapper.
        /// </summary>
        ~AddIn()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Exposes the raw interop object; other wrappers read it and cast it back to the interop
        /// type when passing this wrapper as an argument to COM.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            // Wraps through Application.Create on every read, so that class's registry decides
            // whether an existing Application wrapper is returned.
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public string Author
        {
            get { return m_obj.Author; }
        }

        public string CLSID
        {
            get { return m_obj.CLSID; }
        }

        public string Comments
        {
            get { return m_obj.Comments; }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            // Converts by numeric value, so the framework XlCreator must use the same numbers as
            // the interop enum for the result to be meaningful.
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        public string FullName
        {
            get { return m_obj.FullName; }
        }

        public bool Installed
        {
            get { return m_obj.Installed; }
            // Writing goes straight to Excel and nothing is cached here, so the next read asks
            // Excel again.
            set { m_obj.Installed = value; }
        }

        public string Keywords
        {
            get { return m_obj.Keywords; }
        }

        public string Name
        {
            get { return m_obj.Name; }
        }

        public string Path
        {
            get { return m_obj.Path; }
        }

        public string Subject
        {
            get { return m_obj.Subject; }
        }

        public string Title
        {
            get { return m_obj.Title; }
        }

        public string progID
        {
            get { return m_obj.progID; }
        }

        /// <summary>
        /// The wrapped COM object, set once in the constructor and never replaced.
        /// </summary>
        Microsoft.Office.Interop.Excel.AddIn m_obj;
        private WeakWrapper<AddIn> m_WeakWrapper;

        /// <summary>
        /// Static and per class, so every AddIn wrapper shares it and AddIn entries never mix with
        /// those of other wrapper types.
        /// </summary>
        private static WrapperDictionary<AddIn> s_Instances = new WrapperDictionary<AddIn>();
    }
    public class AddIns : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AddIns
    {
        /// <summary>
        /// Same lookup-or-create steps as AddIn.Create, against the AddIns registry; null gives
        /// null.
        /// </summary>
        public static AddIns Create(Microsoft.Office.Interop.Excel.AddIns obj)
        {
            AddIns result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new AddIns(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// An interop AddIns goes to the typed overload; an existing AddIns wrapper is returned as
        /// is; null or any other type gives null.
        /// </summary>
        public static AddIns Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.AddIns))
                return obj as AddIns;

            return Create(obj as Microsoft.Office.Interop.Excel.AddIns);
        }

        private AddIns(Microsoft.Office.Interop.Excel.AddIns obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AddIns>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~AddIns()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Prirevia.Office.Framework.Excel.AddIn Add(string Filename, object CopyFile)
        {
            // Filename and CopyFile go to Excel unchanged. The returned interop add-in is wrapped
            // via AddIn.Create, so an add-in that already has a live wrapper comes back as that
            // wrapper.
            return AddIn.Create(m_obj.Add(Filename, CopyFile));
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Each call walks the COM collection once and builds a complete list of wrappers before
        /// returning, so the enumerator is a snapshot that does not follow later changes. For
        /// example, a collection of 3 add-ins yields a 3-element list; calling again builds a new
        /// list and replaces the one in m_Enumerable.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() 
        {
            m_Enumerable = new List<AddIn>();
            // foreach casts each element to the interop AddIn type, so an element of any other
            // type would throw InvalidCastException.
            foreach (Microsoft.Office.Interop.Excel.AddIn o in m_obj)
            {
                m_Enumerable.Add(AddIn.Create(o));
            }
            return m_Enumerable.GetEnumerator();
        }

        public Prirevia.Office.Framework.Excel.AddIn this[object Index]
        {
            // Index goes to Excel as is, so whatever the interop indexer accepts works here; the
            // result is wrapped through the AddIn registry.
            get { return AddIn.Create(m_obj[Index]); }
        }

        Microsoft.Office.Interop.Excel.AddIns m_obj;
        private WeakWrapper<AddIns> m_WeakWrapper;
        /// <summary>
        /// Holds the last list built by GetEnumerator, keeping those wrappers reachable from this
        /// collection until the next call replaces it.
        /// </summary>
        private System.Collections.Generic.List<AddIn> m_Enumerable;

        private static WrapperDictionary<AddIns> s_Instances = new WrapperDictionary<AddIns>();
    }
    public class Adjustments : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Adjustments
    {
        /// <summary>
        /// Same lookup-or-create steps as the other Create methods, against the Adjustments
        /// registry; null gives null.
        /// </summary>
        public static Adjustments Create(Microsoft.Office.Interop.Excel.Adjustments obj)
        {
            Adjustments result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new Adjustments(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// An interop Adjustments goes to the typed overload; an existing wrapper is returned
        /// unchanged; null or other types give null.
        /// </summary>
        public static Adjustments Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Adjustments))
                return obj as Adjustments;

            return Create(obj as Microsoft.Office.Interop.Excel.Adjustments);
        }

        private Adjustments(Microsoft.Office.Interop.Excel.Adjustments obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Adjustments>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Adjustments()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        /// <summary>
        /// Unlike the other Creator properties here, this one returns the interop int as is, with
        /// no enum conversion.
        /// </summary>
        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Index is handed to Excel unchanged, and Excel decides which values are valid; nothing is
        /// checked here. A set writes through at once, with no local copy of the values.
        /// </summary>
        public float this[int Index]
        {
            get { return m_obj[Index]; }
            set { m_obj[Index] = value; }
        }

        Microsoft.Office.Interop.Excel.Adjustments m_obj;
        private WeakWrapper<Adjustments> m_WeakWrapper;

        private static WrapperDictionary<Adjustments> s_Instances = new WrapperDictionary<Adjustments>();
    }
    public class AllowEditRange : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AllowEditRange
    {
        /// <summary>
        /// Same lookup-or-create steps, against the AllowEditRange registry; null gives null.
        /// </summary>
        public static AllowEditRange Create(Microsoft.Office.Interop.Excel.AllowEditRange obj)
        {
            AllowEditRange result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new AllowEditRange(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// An interop AllowEditRange goes to the typed overload; an existing wrapper is returned
        /// unchanged; null or other types give null.
        /// </summary>
        public static AllowEditRange Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.AllowEditRange))
                return obj as AllowEditRange;

            return Create(obj as Microsoft.Office.Interop.Excel.AllowEditRange);
        }

        private AllowEditRange(Microsoft.Office.Interop.Excel.AllowEditRange obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AllowEditRange>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~AllowEditRange()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public void ChangePassword(string Password)
        {
            m_obj.ChangePassword(Password);
        }

        public void Delete()
        {
            // Only forwards to Excel; this wrapper and its registry entry are left as they are.
            m_obj.Delete();
        }

        public Prirevia.Office.Framework.Excel.Range Range
        {
            // Each read wraps the current interop range through Range.Create, giving null when
            // Excel returns none.
            get { return Prirevia.Office.Excel.Range.Create(m_obj.Range); }
            // The new value must not be null, since its UnderlyingCOMObject is read. If its
            // underlying object is not an interop Range, the as cast turns it into null and that
            // null is what reaches Excel.
            set { m_obj.Range = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range; }
        }

        public string Title
        {
            get { return m_obj.Title; }
            set { m_obj.Title = value; }
        }

        public void Unprotect(object Password)
        {
            // Password stays typed as object and is forwarded unchanged.
            m_obj.Unprotect(Password);
        }

        public Prirevia.Office.Framework.Excel.UserAccessList Users
        {
            // Wraps via UserAccessList.Create on every read, so repeated reads can share one
            // wrapper through that class's registry.
            get { return UserAccessList.Create(m_obj.Users); }
        }

        Microsoft.Office.Interop.Excel.AllowEditRange m_obj;
        private WeakWrapper<AllowEditRange> m_WeakWrapper;

        private static WrapperDictionary<AllowEditRange> s_Instances = new WrapperDictionary<AllowEditRange>();
    }
    public class AllowEditRanges : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AllowEditRanges
    {
        /// <summary>
        /// Same lookup-or-create steps, against the AllowEditRanges registry; null gives null.
        /// </summary>
        public static AllowEditRanges Create(Microsoft.Office.Interop.Excel.AllowEditRanges obj)
        {
            AllowEditRanges result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new AllowEditRanges(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// An interop AllowEditRanges goes to the typed overload; an existing wrapper is returned
        /// unchanged; null or other types give null.
        /// </summary>
        public static AllowEditRanges Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.AllowEditRanges))
                return obj as AllowEditRanges;

            return Create(obj as Microsoft.Office.Interop.Excel.AllowEditRanges);
        }

        private AllowEditRanges(Microsoft.Office.Interop.Excel.AllowEditRanges obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AllowEditRanges>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~AllowEditRanges()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Prirevia.Office.Framework.Excel.AllowEditRange Add(string Title, Prirevia.Office.Framework.Excel.Range Range, object Password)
        {
            // Range must be non-null, because its UnderlyingCOMObject is read before the call. The
            // interop range that Excel creates is wrapped and registered through
            // AllowEditRange.Create.
            return AllowEditRange.Create(m_obj.Add(Title, Range.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Password));
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        /// <summary>
        /// Builds a full snapshot list in the same way as AddIns.GetEnumerator. The new list
        /// replaces m_Enumerable on every call, and each item comes from the AllowEditRange
        /// registry.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() 
        {
            m_Enumerable = new List<AllowEditRange>();
            foreach (Microsoft.Office.Interop.Excel.AllowEditRange o in m_obj)
            {
                m_Enumerable.Add(AllowEditRange.Create(o));
            }
            return m_Enumerable.GetEnumerator();
        }

        public Prirevia.Office.Framework.Excel.AllowEditRange this[object Index]
        {
            // Index is passed to Excel unchanged; the item is wrapped through the AllowEditRange
            // registry.
            get { return AllowEditRange.Create(m_obj[Index]); }
        }

        Microsoft.Office.Interop.Excel.AllowEditRanges m_obj;
        private WeakWrapper<AllowEditRanges> m_WeakWrapper;
        /// <summary>
        /// Last snapshot from GetEnumerator; it keeps those wrappers reachable until the next call.
        /// </summary>
        private System.Collections.Generic.List<AllowEditRange> m_Enumerable;

        private static WrapperDictionary<AllowEditRanges> s_Instances = new WrapperDictionary<AllowEditRanges>();
    }
    public class AppEvents : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AppEvents
    {
        /// <summary>
        /// Same lookup-or-create steps, against the AppEvents registry; null gives null.
        /// </summary>
        public static AppEvents Create(Microsoft.Office.Interop.Excel.AppEvents obj)
        {
            AppEvents result = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new AppEvents(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// An interop AppEvents goes to the typed overload; an existing wrapper is returned
        /// unchanged; null or other types give null.
        /// </summary>
        public static AppEvents Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.AppEvents))
                return obj as AppEvents;

            return Create(obj as Microsoft.Office.Interop.Excel.AppEvents);
        }

        private AppEvents(Microsoft.Office.Interop.Excel.AppEvents obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<AppEvents>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~AppEvents()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public void NewWorkbook(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            // Each method here calls the same-named method on the interop object. Every
            // framework-typed argument must be non-null, because its UnderlyingCOMObject is read
            // and cast with as before the call.
            m_obj.NewWorkbook(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void SheetActivate(object Sh)
        {
            // Sh is not unwrapped: whatever object the caller passes reaches the interop call as
            // is.
            m_obj.SheetActivate(Sh);
        }

        public void SheetBeforeDoubleClick(object Sh, Prirevia.Office.Framework.Excel.Range Target, ref bool Cancel)
        {
            // Cancel is passed by ref, so a value the interop side writes is visible in the
            // caller's variable after return.
            m_obj.SheetBeforeDoubleClick(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
        }

        public void SheetBeforeRightClick(object Sh, Prirevia.Office.Framework.Excel.Range Target, ref bool Cancel)
        {
            m_obj.SheetBeforeRightClick(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
        }

        public void SheetCalculate(object Sh)
        {
            m_obj.SheetCalculate(Sh);
        }

        public void SheetChange(object Sh, Prirevia.Office.Framework.Excel.Range Target)
        {
            m_obj.SheetChange(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
        }

        public void SheetDeactivate(object Sh)
        {
            m_obj.SheetDeactivate(Sh);
        }

        public void SheetFollowHyperlink(object Sh, Prirevia.Office.Framework.Excel.Hyperlink Target)
        {
            m_obj.SheetFollowHyperlink(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Hyperlink);
        }

        public void SheetPivotTableUpdate(object Sh, Prirevia.Office.Framework.Excel.PivotTable Target)
        {
            m_obj.SheetPivotTableUpdate(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
        }

        public void SheetSelectionChange(object Sh, Prirevia.Office.Framework.Excel.Range Target)
        {
            m_obj.SheetSelectionChange(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
        }

        public void WindowActivate(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.Window Wn)
        {
            // Both the workbook and the window are unwrapped, so neither may be null.
            m_obj.WindowActivate(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
        }

        public void WindowDeactivate(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.Window Wn)
        {
            m_obj.WindowDeactivate(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
        }

        public void WindowResize(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.Window Wn)
        {
            m_obj.WindowResize(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
        }

        public void WorkbookActivate(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            m_obj.WorkbookActivate(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void WorkbookAddinInstall(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            m_obj.WorkbookAddinInstall(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void WorkbookAddinUninstall(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            m_obj.WorkbookAddinUninstall(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void WorkbookAfterSave(Prirevia.Office.Framework.Excel.Workbook Wb, bool success)
        {
            m_obj.WorkbookAfterSave(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, success);
        }

        public void WorkbookAfterXmlExport(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.XmlMap Map, string Url, Prirevia.Office.Framework.Excel.XlXmlExportResult Result)
        {
            // Result is converted by numeric cast, so the framework XlXmlExportResult values must
            // equal the interop ones.
            m_obj.WorkbookAfterXmlExport(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, (Microsoft.Office.Interop.Excel.XlXmlExportResult)Result);
        }

        public void WorkbookAfterXmlImport(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.XmlMap Map, bool IsRefresh, Prirevia.Office.Framework.Excel.XlXmlImportResult Result)
        {
            // IsRefresh goes through unchanged, and Result is converted to the interop enum by
            // numeric value.
            m_obj.WorkbookAfterXmlImport(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, IsRefresh, (Microsoft.Office.Interop.Excel.XlXmlImportResult)Result);
        }

        public void WorkbookBeforeClose(Prirevia.Office.Framework.Excel.Workbook Wb, ref bool Cancel)
        {
            m_obj.WorkbookBeforeClose(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, ref Cancel);
        }

        public void WorkbookBeforePrint(Prirevia.Office.Framework.Excel.Workbook Wb, ref bool Cancel)
        {
            m_obj.WorkbookBeforePrint(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, ref Cancel);
        }

        public void WorkbookBeforeSave(Prirevia.Office.Framework.Excel.Workbook Wb, bool SaveAsUI, ref bool Cancel)
        {
            // SaveAsUI is passed by value; only Cancel flows back to the caller.
            m_obj.WorkbookBeforeSave(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, SaveAsUI, ref Cancel);
        }

        public void WorkbookBeforeXmlExport(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.XmlMap Map, string Url, ref bool Cancel)
        {
            m_obj.WorkbookBeforeXmlExport(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, ref Cancel);
        }

        public void WorkbookBeforeXmlImport(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.XmlMap Map, string Url, bool IsRefresh, ref bool Cancel)
        {
            m_obj.WorkbookBeforeXmlImport(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, IsRefresh, ref Cancel);
        }

        public void WorkbookDeactivate(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            m_obj.WorkbookDeactivate(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void WorkbookNewSheet(Prirevia.Office.Framework.Excel.Workbook Wb, object Sh)
        {
            // Only Wb is unwrapped; Sh is passed through untouched, as in the sheet methods above.
            m_obj.WorkbookNewSheet(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Sh);
        }

        public void WorkbookOpen(Prirevia.Office.Framework.Excel.Workbook Wb)
        {
            m_obj.WorkbookOpen(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook);
        }

        public void WorkbookPivotTableCloseConnection(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.PivotTable Target)
        {
            m_obj.WorkbookPivotTableCloseConnection(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
        }

        public void WorkbookPivotTableOpenConnection(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Excel.PivotTable Target)
        {
            m_obj.WorkbookPivotTableOpenConnection(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
        }

        public void WorkbookSync(Prirevia.Office.Framework.Excel.Workbook Wb, Prirevia.Office.Framework.Core.MsoSyncEventType SyncEventType)
        {
            // The sync type crosses from the framework Core enum to the Office Core enum by
            // numeric cast, so the two enums must share their values.
            m_obj.WorkbookSync(Wb.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Workbook, (Microsoft.Office.Core.MsoSyncEventType)SyncEventType);
        }

        Microsoft.Office.Interop.Excel.AppEvents m_obj;
        private WeakWrapper<AppEvents> m_WeakWrapper;

        /// <summary>
        /// Registry shared by all AppEvents wrappers and kept apart from the other classes'
        /// registries.
        /// </summary>
        private static WrapperDictionary<AppEvents> s_Instances = new WrapperDictionary<AppEvents>();
    }
}
