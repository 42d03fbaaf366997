/*
 * Wraps an Office command bar, forwarding layout, visibility and protection settings to the COM
 * object and converting its enum-typed properties between the framework's enums and the COM ones
 * by numeric cast. Child controls come back through CommandBarControls.Create and
 * CommandBarControl.Create. The acc members pass the bar's accessibility queries straight through.
 * Like the other wrappers, instances are cached per COM object in a static weak-keyed dictionary:
 * Create searches it, the constructor adds to it and the finalizer removes from it.
 */
namespace Prirevia.Office.Core
{
   using System;


   public class CommandBar : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.CommandBar {
      
      private Microsoft.Office.Core.CommandBar m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<CommandBar> m_WeakWrapper;
      private static Prirevia.Office.Wrappers.WrapperDictionary<CommandBar> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<CommandBar>();

      /// <summary>
      /// Returns null for null. Otherwise it reuses the registered wrapper for this bar, so two
      /// lookups of the same bar give the same wrapper reference while it is registered.
      /// </summary>
      public static CommandBar Create(Microsoft.Office.Core.CommandBar obj) {
         CommandBar wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new CommandBar(obj, key);
            }
         }

         return wrapper;
      }

      /// <summary>
      /// A raw COM bar goes to the typed Create, an existing CommandBar wrapper is returned as it
      /// is, and any other value gives null.
      /// </summary>
      public static CommandBar Create(object obj) {
         return (obj is Microsoft.Office.Core.CommandBar) ? Create(obj as Microsoft.Office.Core.CommandBar) : obj as CommandBar;
      }

      private CommandBar(Microsoft.Office.Core.CommandBar obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBar>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      ~CommandBar() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      public bool AdaptiveMenu {
         get { return m_obj.AdaptiveMenu; }
         set { m_obj.AdaptiveMenu = value; }
      }
      
      public object Application {
         get { return m_obj.Application; }
      }
      
      public bool BuiltIn {
         get { return m_obj.BuiltIn; }
      }
      
      public string Context {
         get { return m_obj.Context; }
         set { m_obj.Context = value; }
      }
      
      /// <summary>
      /// Wraps the bar's controls collection on every read instead of holding it in a field.
      /// </summary>
      public Prirevia.Office.Framework.Core.CommandBarControls Controls {
         get { return CommandBarControls.Create(m_obj.Controls); }
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      public void Delete() {
         m_obj.Delete();
      }
      
      public bool Enabled {
         get { return m_obj.Enabled; }
         set { m_obj.Enabled = value; }
      }
      
      /// <summary>
      /// Returns null when the COM search finds no control. Otherwise the search is issued a second
      /// time with the same five untyped criteria, and that result is wrapped by
      /// CommandBarControl.Create.
      /// </summary>
      public Prirevia.Office.Framework.Core.CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive) {
         
         if (m_obj.FindControl(Type, Id, Tag, Visible, Recursive) != null) {
            return CommandBarControl.Create(m_obj.FindControl(Type, Id, Tag, Visible, Recursive));
         }
         return null;
      }
      
      public int Height {
         get { return m_obj.Height; }
         set { m_obj.Height = value; }
      }
      
      public int Id {
         get { return m_obj.Id; }
      }
      
      public int Index {
         get { return m_obj.Index; }
      }
      
      public int InstanceId {
         get { return m_obj.InstanceId; }
      }
      
      public int Left {
         get { return m_obj.Left; }
         set { m_obj.Left = value; }
      }
      
      public string Name {
         get { return m_obj.Name; }
         set { m_obj.Name = value; }
      }
      
      public string NameLocal {
         get { return m_obj.NameLocal; }
         set { m_obj.NameLocal = value; }
      }
      
      public object Parent {
         get { return m_obj.Parent; }
      }
      
      public Prirevia.Office.Framework.Core.MsoBarPosition Position {
         // Both directions convert by numeric value, so the framework's MsoBarPosition must keep
         // the same values as the COM enum; Protection below works the same way.
         get { return (Prirevia.Office.Framework.Core.MsoBarPosition)m_obj.Position; }
         set { m_obj.Position = (Microsoft.Office.Core.MsoBarPosition)value; }
      }
      
      public Prirevia.Office.Framework.Core.MsoBarProtection Protection {
         get { return (Prirevia.Office.Framework.Core.MsoBarProtection)m_obj.Protection; }
         set { m_obj.Protection = (Microsoft.Office.Core.MsoBarProtection)value; }
      }
      
      /// <summary>
      /// Does nothing when no COM bar is held. Any exception thrown by the COM Reset is caught and
      /// discarded, so the caller cannot tell whether the reset happened.
      /// </summary>
      public  void Reset() {
         try{
            if (m_obj != null){
               m_obj.Reset();
            }
         }catch{}
      }
      
      public int RowIndex {
         get { return m_obj.RowIndex; }
         set { m_obj.RowIndex = value; }
      }
      
      /// <summary>
      /// The coordinates are untyped and forwarded unchanged to the COM popup call.
      /// </summary>
      public void ShowPopup(object x, object y) {
         m_obj.ShowPopup(x, y);
      }
      
      public int Top {
         get { return m_obj.Top; }
         set { m_obj.Top = value; }
      }
      
      /// <summary>
      /// Read-only: the bar type is converted to the framework enum by numeric cast.
      /// </summary>
      public Prirevia.Office.Framework.Core.MsoBarType Type {
         get { return (Prirevia.Office.Framework.Core.MsoBarType)m_obj.Type; }
      }
      
      public bool Visible {
         get { return m_obj.Visible; }
         set { m_obj.Visible = value; }
      }
      
      public int Width {
         get { return m_obj.Width; }
         set { m_obj.Width = value; }
      }
      
      /// <summary>
      /// The acc members below forward accessibility queries to the COM bar unchanged. varChild
      /// selects the bar itself or one of its children, in whatever form the COM side expects.
      /// </summary>
      public int accChildCount {
         get { return m_obj.accChildCount; }
      }
      
      public void accDoDefaultAction(object varChild){
         m_obj.accDoDefaultAction(varChild);
      }
      
      public object accFocus {
         get { return m_obj.accFocus; }
      }
      
      public object accHitTest(int xLeft, int yTop){
         return m_obj.accHitTest(xLeft, yTop);
      }
      
      /// <summary>
      /// The COM call fills the four out parameters, and they are returned to the caller as they
      /// are.
      /// </summary>
      public void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild){
         m_obj.accLocation(out pxLeft, out pyTop, out pcxWidth, out pcyHeight, varChild);
      }
      
      public object accNavigate(int navDir, object varStart){
         return m_obj.accNavigate(navDir, varStart);
      }
      
      public object accParent {
         get { return m_obj.accParent; }
      }
      
      public void accSelect(int flagsSelect, object varChild){
         m_obj.accSelect(flagsSelect, varChild);
      }
      
      public object accSelection {
         get { return m_obj.accSelection; }
      }
      
      public string get_accDefaultAction(object varChild){
         return m_obj.get_accDefaultAction(varChild);
      }
      
      public string get_accDescription(object varChild){
         return m_obj.get_accDescription(varChild);
      }
      
      public string get_accHelp(object varChild){
         return m_obj.get_accHelp(varChild);
      }
      
      /// <summary>
      /// The help file path comes back through pszHelpFile, while the return value carries the
      /// topic number from the COM call.
      /// </summary>
      public int get_accHelpTopic(out string pszHelpFile, object varChild){
         return m_obj.get_accHelpTopic(out pszHelpFile, varChild);
      }
      
      public string get_accKeyboardShortcut(object varChild){
         return m_obj.get_accKeyboardShortcut(varChild);
      }
      
      public string get_accName(object varChild){
         return m_obj.get_accName(varChild);
      }
      
      public object get_accRole(object varChild){
         return m_obj.get_accRole(varChild);
      }
      
      public object get_accState(object varChild){
         return m_obj.get_accState(varChild);
      }
      
      public string get_accValue(object varChild){
         return m_obj.get_accValue(varChild);
      }
      
      /// <summary>
      /// Sets the accessible name of varChild on the COM bar; set_accValue below does the same for
      /// the value.
      /// </summary>
      public void set_accName(object varChild, string pszName){
         m_obj.set_accName(varChild, pszName);
      }
      
      public void set_accValue(object varChild, string pszValue){
         m_obj.set_accValue(varChild, pszValue);
      }
      
   }
}
