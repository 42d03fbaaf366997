/*
 * Wraps an Excel interop DialogSheet behind the framework's Excel.DialogSheet interface and uses
 * the same one-wrapper-per-COM-object registry as the other wrappers. Create looks up a key built
 * from the COM object, the private constructor registers new wrappers and the finalizer
 * unregisters them. The members fall into three groups. Properties that return another Excel
 * object wrap it through that type's Create, and enum-typed members cast by numeric value between
 * framework and interop enums. The Index-taking collection methods, Next, Previous, Evaluate and
 * the object-typed properties hand back the raw interop result without wrapping it.
 */
namespace Prirevia.Office.Excel {
    using System;
    using System.Collections.Generic;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Core = Prirevia.Office.Framework.Core;
    using Excel = Prirevia.Office.Framework.Excel;
    using Microsoft.Office.Interop.Excel;

/// <summary>
/// Implementing IWrapperObject lets callers reach the interop sheet through UnderlyingCOMObject
/// when the framework interface lacks a member.
/// </summary>
public class DialogSheet : IWrapperObject, Excel.DialogSheet {
/// <summary>
/// The interop sheet that every call forwards to; it is assigned once in the constructor.
/// </summary>
private Microsoft.Office.Interop.Excel.DialogSheet m_obj;
/// <summary>
/// Kept so the finalizer removes the very entry that the constructor added.
/// </summary>
private WeakWrapper<DialogSheet> m_WeakWrapper;

///<summary>
/// Factory constructor
///</summary>
public static DialogSheet Create(Microsoft.Office.Interop.Excel.DialogSheet obj)
{
  DialogSheet wrapper = null;

  // Null input returns null without touching the registry.
  if (obj != null) {
    WeakKey key = new WeakKey(obj);

    // On a hit the existing wrapper is returned, so two Create calls on the same COM object yield
    // one instance.
    wrapper = s_Instances.Find(key);
    if (wrapper == null) {
      // The constructor registers the new wrapper, so no Add call is needed here.
      wrapper = new DialogSheet(obj, key);
    }
  }

  return wrapper;
}

public static DialogSheet Create(object obj) {
  // Anything that is not an interop DialogSheet goes through "as": an existing DialogSheet wrapper
  // is returned as it is, and null or any other type yields null.
  if (!(obj is Microsoft.Office.Interop.Excel.DialogSheet)) {
    return (obj as DialogSheet);
  }
  return Create(obj as Microsoft.Office.Interop.Excel.DialogSheet);
}

///<summary>
/// Constructor
///</summary>
private DialogSheet(Microsoft.Office.Interop.Excel.DialogSheet obj, WeakKey key)
{
    m_obj = obj;
    m_WeakWrapper = new WeakWrapper<DialogSheet>(key, this);

    // The entry is added only after m_obj is set, so any wrapper that Find returns already holds
    // its COM object.
    s_Instances.Add(m_WeakWrapper);
}

///<summary>
/// Destructor
///</summary>
~DialogSheet()
{
   // Runs on garbage-collector finalization; after this, Create for the same COM object builds a
   // fresh wrapper.
   s_Instances.Remove(m_WeakWrapper);
}

///<summary>
/// Property to return the m_obj
///</summary>
public object UnderlyingCOMObject
{
    get
    {
        // Returns the raw interop object and bypasses the wrapper.
        return m_obj;
    }
}

public void Activate()
{
    m_obj.Activate();
}

public Excel.Application Application
{
    get
    {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
    }
}

public object Arcs(object Index)
{
    // The interop result is returned as it is, so callers get a COM object rather than a framework
    // wrapper and must cast it themselves; the other Index-taking collection methods below behave
    // the same way.
    return m_obj.Arcs(Index);
}

public Excel.AutoFilter AutoFilter
{
    get
    {
        return Prirevia.Office.Excel.AutoFilter.Create(m_obj.AutoFilter);
    }
}

public object Buttons(object Index)
{
    return m_obj.Buttons(Index);
}

public object ChartObjects(object Index)
{
    return m_obj.ChartObjects(Index);
}

public object CheckBoxes(object Index)
{
    return m_obj.CheckBoxes(Index);
}

public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
{
    m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
}

public void CircleInvalid()
{
    m_obj.CircleInvalid();
}

public void ClearCircles()
{
    m_obj.ClearCircles();
}

public string CodeName
{
    get
    {
        return m_obj.CodeName;
    }
}

public Excel.Comments Comments
{
    get
    {
        return Prirevia.Office.Excel.Comments.Create(m_obj.Comments);
    }
}

public void Copy(object Before, object After)
{
    // Before and After are passed through unchanged, and no wrapper is returned for the copy.
    m_obj.Copy(Before, After);
}

public Excel.XlCreator Creator
{
    get
    {
        return (Excel.XlCreator)m_obj.Creator;
    }
}

public Excel.CustomProperties CustomProperties
{
    get
    {
        return Prirevia.Office.Excel.CustomProperties.Create(m_obj.CustomProperties);
    }
}

public object DefaultButton
{
    get
    {
        // DefaultButton is object-typed and passes through in both directions without wrapping or
        // conversion.
        return m_obj.DefaultButton;
    }

    set
    {
        m_obj.DefaultButton = value;
    }
}

public void Delete()
{
    m_obj.Delete();
}

public Excel.DialogFrame DialogFrame
{
    get
    {
        // Goes through DialogFrame.Create, so repeated reads for the same frame COM object give
        // the same wrapper, and a null frame gives null.
        return Prirevia.Office.Excel.DialogFrame.Create(m_obj.DialogFrame);
    }
}

public bool DisplayAutomaticPageBreaks
{
    get
    {
        return m_obj.DisplayAutomaticPageBreaks;
    }

    set
    {
        m_obj.DisplayAutomaticPageBreaks = value;
    }
}

public bool DisplayPageBreaks
{
    get
    {
        return m_obj.DisplayPageBreaks;
    }

    set
    {
        m_obj.DisplayPageBreaks = value;
    }
}

public bool DisplayRightToLeft
{
    get
    {
        return m_obj.DisplayRightToLeft;
    }

    set
    {
        m_obj.DisplayRightToLeft = value;
    }
}

public object DrawingObjects(object Index)
{
    return m_obj.DrawingObjects(Index);
}

public object Drawings(object Index)
{
    return m_obj.Drawings(Index);
}

public object DropDowns(object Index)
{
    return m_obj.DropDowns(Index);
}

public object EditBoxes(object Index)
{
    return m_obj.EditBoxes(Index);
}

public bool EnableAutoFilter
{
    get
    {
        return m_obj.EnableAutoFilter;
    }

    set
    {
        m_obj.EnableAutoFilter = value;
    }
}

public bool EnableCalculation
{
    get
    {
        return m_obj.EnableCalculation;
    }

    set
    {
        m_obj.EnableCalculation = value;
    }
}

public bool EnableOutlining
{
    get
    {
        return m_obj.EnableOutlining;
    }

    set
    {
        m_obj.EnableOutlining = value;
    }
}

public bool EnablePivotTable
{
    get
    {
        return m_obj.EnablePivotTable;
    }

    set
    {
        m_obj.EnablePivotTable = value;
    }
}

public Excel.XlEnableSelection EnableSelection
{
    get
    {
        // Cast by numeric value, so the framework XlEnableSelection must number its members like
        // the interop enum.
        return (Excel.XlEnableSelection)m_obj.EnableSelection;
    }

    set
    {
        // Reverse of the getter's cast. Enum casts do no range check, so a number with no interop
        // member is passed on unchanged.
        m_obj.EnableSelection = (Microsoft.Office.Interop.Excel.XlEnableSelection)value;
    }
}

public object Evaluate(object Name)
{
    // The result is returned unwrapped, whatever type Excel produces.
    return m_obj.Evaluate(Name);
}

public object Focus
{
    get
    {
        // Focus is object-typed and passes through in both directions unchanged.
        return m_obj.Focus;
    }

    set
    {
        m_obj.Focus = value;
    }
}

public object GroupBoxes(object Index)
{
    return m_obj.GroupBoxes(Index);
}

public object GroupObjects(object Index)
{
    return m_obj.GroupObjects(Index);
}

public Excel.HPageBreaks HPageBreaks
{
    get
    {
        return Prirevia.Office.Excel.HPageBreaks.Create(m_obj.HPageBreaks);
    }
}

/// <summary>
/// Cancel is forwarded untouched and the interop Boolean result is returned directly.
/// </summary>
public bool Hide(object Cancel)
{
    return m_obj.Hide(Cancel);
}

public Excel.Hyperlinks Hyperlinks
{
    get
    {
        return Prirevia.Office.Excel.Hyperlinks.Create(m_obj.Hyperlinks);
    }
}

public int Index
{
    get
    {
        return m_obj.Index;
    }
}

public object Labels(object Index)
{
    return m_obj.Labels(Index);
}

public object Lines(object Index)
{
    return m_obj.Lines(Index);
}

public object ListBoxes(object Index)
{
    return m_obj.ListBoxes(Index);
}

public Core.MsoEnvelope MailEnvelope
{
    get
    {
        // The return type comes from the Core alias, which in this file names the framework
        // namespace, while the wrapper itself is built by the Prirevia.Office.Core class.
        return Prirevia.Office.Core.MsoEnvelope.Create(m_obj.MailEnvelope);
    }
}

public void Move(object Before, object After)
{
    m_obj.Move(Before, After);
}

public string Name
{
    get
    {
        return m_obj.Name;
    }

    set
    {
        m_obj.Name = value;
    }
}

public Excel.Names Names
{
    get
    {
        return Prirevia.Office.Excel.Names.Create(m_obj.Names);
    }
}

public object Next
{
    get
    {
        // Next and Previous return the neighbouring sheet as a raw interop object, so it is not
        // wrapped and not registered in s_Instances.
        return m_obj.Next;
    }
}

public object OLEObjects(object Index)
{
    return m_obj.OLEObjects(Index);
}

public string OnDoubleClick
{
    get
    {
        return m_obj.OnDoubleClick;
    }

    set
    {
        m_obj.OnDoubleClick = value;
    }
}

public string OnSheetActivate
{
    get
    {
        return m_obj.OnSheetActivate;
    }

    set
    {
        m_obj.OnSheetActivate = value;
    }
}

public string OnSheetDeactivate
{
    get
    {
        return m_obj.OnSheetDeactivate;
    }

    set
    {
        m_obj.OnSheetDeactivate = value;
    }
}

public object OptionButtons(object Index)
{
    return m_obj.OptionButtons(Index);
}

public object Ovals(object Index)
{
    return m_obj.Ovals(Index);
}

public Excel.PageSetup PageSetup
{
    get
    {
        return Prirevia.Office.Excel.PageSetup.Create(m_obj.PageSetup);
    }
}

public void Paste(object Destination, object Link)
{
    m_obj.Paste(Destination, Link);
}

public void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting)
{
    m_obj.PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting);
}

public object Pictures(object Index)
{
    return m_obj.Pictures(Index);
}

public object Previous
{
    get
    {
        return m_obj.Previous;
    }
}

public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
{
    // All eight arguments are forwarded in the same order; _PrintOut below is the seven-argument
    // form without PrToFileName.
    m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
}

public void PrintPreview(object EnableChanges)
{
    m_obj.PrintPreview(EnableChanges);
}

public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables)
{
    // All sixteen arguments are forwarded positionally in the order the interop method declares
    // them, so callers must keep that order.
    m_obj.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables);
}

public bool ProtectContents
{
    get
    {
        return m_obj.ProtectContents;
    }
}

public bool ProtectDrawingObjects
{
    get
    {
        return m_obj.ProtectDrawingObjects;
    }
}

public bool ProtectScenarios
{
    get
    {
        return m_obj.ProtectScenarios;
    }
}

public Excel.Protection Protection
{
    get
    {
        return Prirevia.Office.Excel.Protection.Create(m_obj.Protection);
    }
}

public bool ProtectionMode
{
    get
    {
        return m_obj.ProtectionMode;
    }
}

public Excel.QueryTables QueryTables
{
    get
    {
        return Prirevia.Office.Excel.QueryTables.Create(m_obj.QueryTables);
    }
}

public object Rectangles(object Index)
{
    return m_obj.Rectangles(Index);
}

public void ResetAllPageBreaks()
{
    m_obj.ResetAllPageBreaks();
}

public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
{
    // Filename is typed as string while the other arguments stay object; _SaveAs below is the
    // nine-argument form without Local.
    m_obj.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
}

public Core.Scripts Scripts
{
    get
    {
        return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts);
    }
}

public string ScrollArea
{
    get
    {
        return m_obj.ScrollArea;
    }

    set
    {
        m_obj.ScrollArea = value;
    }
}

public object ScrollBars(object Index)
{
    return m_obj.ScrollBars(Index);
}

public void Select(object Replace)
{
    m_obj.Select(Replace);
}

public Excel.Shapes Shapes
{
    get
    {
        return Prirevia.Office.Excel.Shapes.Create(m_obj.Shapes);
    }
}

public bool Show()
{
    // Returns the interop Show result directly.
    return m_obj.Show();
}

public Excel.SmartTags SmartTags
{
    get
    {
        return Prirevia.Office.Excel.SmartTags.Create(m_obj.SmartTags);
    }
}

public object Spinners(object Index)
{
    return m_obj.Spinners(Index);
}

public Excel.Tab Tab
{
    get
    {
        return Prirevia.Office.Excel.Tab.Create(m_obj.Tab);
    }
}

public object TextBoxes(object Index)
{
    return m_obj.TextBoxes(Index);
}

public void Unprotect(object Password)
{
    m_obj.Unprotect(Password);
}

public Excel.VPageBreaks VPageBreaks
{
    get
    {
        return Prirevia.Office.Excel.VPageBreaks.Create(m_obj.VPageBreaks);
    }
}

public Excel.XlSheetVisibility Visible
{
    get
    {
        // Cast by numeric value between the two XlSheetVisibility enums, in this getter and in the
        // setter alike.
        return (Excel.XlSheetVisibility)m_obj.Visible;
    }

    set
    {
        m_obj.Visible = (Microsoft.Office.Interop.Excel.XlSheetVisibility)value;
    }
}

public void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript)
{
    // Six-argument variant of CheckSpelling, which adds IgnoreFinalYaa and SpellScript; all are
    // forwarded unchanged.
    m_obj._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript);
}

public string _CodeName
{
    get
    {
        // Unlike CodeName, which is read-only here, this property can also be set.
        return m_obj._CodeName;
    }

    set
    {
        m_obj._CodeName = value;
    }
}

public int _DisplayRightToLeft
{
    get
    {
        // Integer counterpart of the Boolean DisplayRightToLeft, forwarded unchanged in both
        // directions.
        return m_obj._DisplayRightToLeft;
    }

    set
    {
        m_obj._DisplayRightToLeft = value;
    }
}

public void _Dummy113()
{
    // Like every _DummyN member, this forwards to the interop member of the same name with no
    // arguments and no conversion.
    m_obj._Dummy113();
}

public void _Dummy114()
{
    m_obj._Dummy114();
}

public void _Dummy115()
{
    m_obj._Dummy115();
}

public void _Dummy29()
{
    m_obj._Dummy29();
}

public void _Dummy31()
{
    m_obj._Dummy31();
}

public void _Dummy32()
{
    m_obj._Dummy32();
}

public void _Dummy34()
{
    m_obj._Dummy34();
}

public void _Dummy36()
{
    m_obj._Dummy36();
}

public void _Dummy40()
{
    m_obj._Dummy40();
}

public void _Dummy41()
{
    m_obj._Dummy41();
}

public void _Dummy42()
{
    m_obj._Dummy42();
}

public void _Dummy43()
{
    m_obj._Dummy43();
}

public void _Dummy44()
{
    m_obj._Dummy44();
}

public void _Dummy45()
{
    m_obj._Dummy45();
}

public void _Dummy56()
{
    m_obj._Dummy56();
}

public void _Dummy65()
{
    m_obj._Dummy65();
}

public void _Dummy66()
{
    m_obj._Dummy66();
}

public void _Dummy67()
{
    m_obj._Dummy67();
}

public void _Dummy69()
{
    m_obj._Dummy69();
}

public void _Dummy74()
{
    m_obj._Dummy74();
}

public void _Dummy75()
{
    m_obj._Dummy75();
}

public void _Dummy76()
{
    m_obj._Dummy76();
}

public void _Dummy78()
{
    m_obj._Dummy78();
}

public void _Dummy79()
{
    m_obj._Dummy79();
}

public void _Dummy82()
{
    m_obj._Dummy82();
}

public void _Dummy83()
{
    m_obj._Dummy83();
}

public void _Dummy85()
{
    m_obj._Dummy85();
}

public void _Dummy86()
{
    m_obj._Dummy86();
}

public void _Dummy88()
{
    m_obj._Dummy88();
}

public void _Dummy89()
{
    m_obj._Dummy89();
}

public void _Dummy90()
{
    m_obj._Dummy90();
}

public object _Evaluate(object Name)
{
    // Returned unwrapped, like Evaluate.
    return m_obj._Evaluate(Name);
}

public void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel)
{
    // Six-argument form of PasteSpecial without NoHTMLFormatting.
    m_obj._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel);
}

public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
{
    m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
}

public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
{
    // Five-argument form of Protect; the Allow permissions are not passed.
    m_obj._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
}

public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
{
    m_obj._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
}


/// <summary>
/// One registry for all DialogSheet wrappers, filled by the constructor and emptied by finalizers.
/// </summary>
private static WrapperDictionary<DialogSheet> s_Instances = new WrapperDictionary<DialogSheet>();
}

}
