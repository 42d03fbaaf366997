/*
 * Declares the contract for a single module sheet. It covers sheet-level actions: activate, copy,
 * move, delete, select, protect, print and save. It covers the sheet's identity and position
 * (Name, CodeName, Index, Next, Previous, Visible), its page layout through PageSetup and its
 * drawn content through Shapes. Every member is a declaration, so the interface fixes only names,
 * parameter shapes and return types, and all behaviour comes from the implementing type.
 * Modules.Add returns objects of this type.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Reflection;
  using Prirevia.Office.Framework.Core;
    
  public interface Module
  {
    void _Dummy18();
    void _Dummy21();
    void _Dummy23();
    /// <summary>
    /// _PrintOut has the same seven parameters as the first seven of Modules.PrintOut, but lacks
    /// PrToFileName.
    /// </summary>
    void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
    /// <summary>
    /// _Protect and Protect declare identical parameter lists, as do _SaveAs and SaveAs, so an
    /// implementation must supply both members of each pair.
    /// </summary>
    void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
    void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
    void Activate();
    Application Application
    {
      get;
    }
    string CodeName
    {
      get;
    }
    /// <summary>
    /// CodeName is read-only while _CodeName also has a setter, so through this interface the code
    /// name can only be assigned via _CodeName.
    /// </summary>
    string _CodeName
    {
      set;
      get;
    }
    void Copy(object Before, object After);
    XlCreator Creator
    {
      get;
    }
    void Delete();
    /// <summary>
    /// Equals and GetHashCode repeat System.Object's signatures, so any class's inherited object
    /// members already satisfy them. Declaring them only makes them callable on an interface-typed
    /// reference.
    /// </summary>
    Boolean Equals(object x);
    Int32 GetHashCode();
    Int32 Index
    {
      get;
    }
    object InsertFile(object Filename, object Merge);
    void Move(object Before, object After);
    string Name
    {
      set;
      get;
    }
    /// <summary>
    /// Next and Previous are typed object rather than Module, so the declared type does not promise
    /// a Module; check or cast the result before using it as one.
    /// </summary>
    object Next
    {
      get;
    }
    string OnDoubleClick
    {
      set;
      get;
    }
    string OnSheetActivate
    {
      set;
      get;
    }
    string OnSheetDeactivate
    {
      set;
      get;
    }
    PageSetup PageSetup
    {
      get;
    }
    object Previous
    {
      get;
    }
    void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
    Boolean ProtectContents
    {
      get;
    }
    Boolean ProtectionMode
    {
      get;
    }
    void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, 
      object AddToMru, object TextCodepage, object TextVisualLayout);
    void Select(object Replace);
    Shapes Shapes
    {
      get;
    }
    /// <summary>
    /// Returned as plain object, so any use beyond the members declared here needs a cast or late
    /// binding.
    /// </summary>
    object UnderlyingCOMObject
    {
      get;
    }
    void Unprotect(object Password);
    /// <summary>
    /// Visible uses the XlSheetVisibility enum, while Modules.Visible is a plain object.
    /// </summary>
    XlSheetVisibility Visible
    {
      set;
      get;
    }
  }
}
