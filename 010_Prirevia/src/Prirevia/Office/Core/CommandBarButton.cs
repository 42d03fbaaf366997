/*
 * Wraps an Office command bar button and routes its Click event from COM to managed listeners.
 * Properties and commands forward to the COM button, with enum values converted by numeric cast;
 * Parent, Copy and Move results are wrapped as command bar or control wrappers. Click keeps a
 * single COM sink, attached when the first listener subscribes and detached when the last one
 * leaves, and that sink calls each managed listener in turn. Instances are cached per COM object
 * in a static weak-keyed dictionary: Create searches it, the constructor adds to it and the
 * finalizer removes from it.
 */
namespace Prirevia.Office.Core
{
   using System;


   public class CommandBarButton : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.CommandBarButton, Prirevia.Office.Framework.Core.CommandBarControl {
      
      private Microsoft.Office.Core.CommandBarButton m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<CommandBarButton> m_WeakWrapper;
      /// <summary>
      /// The one COM-side delegate for Click; null means no sink is attached. It is kept in a field
      /// so the same delegate instance can be handed to RemoveEventHandler.
      /// </summary>
      private Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler m_DG_Click;
      private static Prirevia.Office.Wrappers.WrapperDictionary<CommandBarButton> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<CommandBarButton>();

      /// <summary>
      /// Returns null for null; otherwise a wrapper already registered for this button is reused.
      /// Click_Handler wraps the sender through this method, so listeners receive the registered
      /// wrapper for the button rather than a fresh one on each click.
      /// </summary>
      public static CommandBarButton Create(Microsoft.Office.Core.CommandBarButton obj) {
         CommandBarButton wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new CommandBarButton(obj, key);
            }
         }

         return wrapper;
      }

      /// <summary>
      /// A raw COM button goes to the typed Create, and an existing wrapper is returned unchanged.
      /// Anything else, null included, yields null.
      /// </summary>
      public static CommandBarButton Create(object obj) {
         return (obj is Microsoft.Office.Core.CommandBarButton) ? Create(obj as Microsoft.Office.Core.CommandBarButton) : obj as CommandBarButton;
      }

      private CommandBarButton(Microsoft.Office.Core.CommandBarButton obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBarButton>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      /// <summary>
      /// Runs on the finalizer thread when the wrapper is collected and drops its entry from the
      /// shared dictionary.
      /// </summary>
      ~CommandBarButton() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      public object Application {
         get { return m_obj.Application; }
      }
      
      public bool BeginGroup {
         get { return m_obj.BeginGroup; }
         set { m_obj.BeginGroup = value; }
      }
      
      public bool BuiltIn {
         get { return m_obj.BuiltIn; }
      }
      
      public bool BuiltInFace {
         get { return m_obj.BuiltInFace; }
         set { m_obj.BuiltInFace = value; }
      }
      
      public string Caption {
         get { return m_obj.Caption; }
         set { m_obj.Caption = value; }
      }
      
      public object Control {
         get { return m_obj.Control; }
      }
      
      /// <summary>
      /// Copies the button through the _CommandBarButton interface of the same COM object and wraps
      /// the copy as a general CommandBarControl, not as a CommandBarButton.
      /// </summary>
      public Prirevia.Office.Framework.Core.CommandBarControl Copy(object Bar, object Before) {
         return CommandBarControl.Create(((Microsoft.Office.Core._CommandBarButton)m_obj).Copy(Bar, Before));
      }
      
      public void CopyFace() {
         m_obj.CopyFace();
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      /// <summary>
      /// Temporary is forwarded untyped, and the COM Delete decides what it means.
      /// </summary>
      public void Delete(object Temporary) {
         ((Microsoft.Office.Core._CommandBarButton)m_obj).Delete(Temporary);
      }
      
      public string DescriptionText {
         get { return m_obj.DescriptionText; }
         set { m_obj.DescriptionText = value; }
      }
      
      public bool Enabled {
         get { return m_obj.Enabled; }
         set { m_obj.Enabled = value; }
      }
      
      public void Execute() {
         m_obj.Execute();
      }
      
      public int FaceId {
         get { return m_obj.FaceId; }
         set { m_obj.FaceId = value; }
      }
      
      public int Height {
         get { return m_obj.Height; }
         set { m_obj.Height = value; }
      }
      
      public int HelpContextId {
         get { return m_obj.HelpContextId; }
         set { m_obj.HelpContextId = value; }
      }
      
      public string HelpFile {
         get { return m_obj.HelpFile; }
         set { m_obj.HelpFile = value; }
      }
      
      /// <summary>
      /// Converted in both directions by numeric cast, so the framework enum must mirror the COM
      /// enum's values.
      /// </summary>
      public Prirevia.Office.Framework.Core.MsoCommandBarButtonHyperlinkType HyperlinkType {
         get { return (Prirevia.Office.Framework.Core.MsoCommandBarButtonHyperlinkType)m_obj.HyperlinkType; }
         set { m_obj.HyperlinkType = (Microsoft.Office.Core.MsoCommandBarButtonHyperlinkType)value; }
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
      
      public bool IsPriorityDropped {
         get { return m_obj.IsPriorityDropped; }
      }
      
      /// <summary>
      /// Read-only here, unlike the bar's Left; Top below is read-only too.
      /// </summary>
      public int Left {
         get { return m_obj.Left; }
      }
      
      public stdole.IPictureDisp Mask {
         get { return m_obj.Mask; }
         set { m_obj.Mask = value; }
      }
      
      /// <summary>
      /// Forwards Bar and Before untyped to Move on the _CommandBarButton interface and wraps the
      /// returned control as a CommandBarControl.
      /// </summary>
      public Prirevia.Office.Framework.Core.CommandBarControl Move(object Bar, object Before) {
         return CommandBarControl.Create(((Microsoft.Office.Core._CommandBarButton)m_obj).Move(Bar, Before));
      }
      
      public Prirevia.Office.Framework.Core.MsoControlOLEUsage OLEUsage {
         get { return (Prirevia.Office.Framework.Core.MsoControlOLEUsage)m_obj.OLEUsage; }
         set { m_obj.OLEUsage = (Microsoft.Office.Core.MsoControlOLEUsage)value; }
      }
      
      public string OnAction {
         get { return m_obj.OnAction; }
         set { m_obj.OnAction = value; }
      }
      
      public string Parameter {
         get { return m_obj.Parameter; }
         set { m_obj.Parameter = value; }
      }
      
      /// <summary>
      /// Unlike the raw-object Parent of the other wrappers, this returns the owning bar wrapped by
      /// CommandBar.Create, so it shares that class's cache.
      /// </summary>
      public Prirevia.Office.Framework.Core.CommandBar Parent {
         get { return CommandBar.Create(m_obj.Parent); }
      }
      
      public void PasteFace() {
         m_obj.PasteFace();
      }
      
      public stdole.IPictureDisp Picture {
         get { return m_obj.Picture; }
         set { m_obj.Picture = value; }
      }
      
      public int Priority {
         get { return m_obj.Priority; }
         set { m_obj.Priority = value; }
      }
      
      /// <summary>
      /// The seven Reserved methods forward to the COM methods of the same names, with no arguments
      /// and no result.
      /// </summary>
      public void Reserved1() {
         m_obj.Reserved1();
      }
      
      public void Reserved2() {
         m_obj.Reserved2();
      }
      
      public void Reserved3() {
         m_obj.Reserved3();
      }
      
      public void Reserved4() {
         m_obj.Reserved4();
      }
      
      public void Reserved5() {
         m_obj.Reserved5();
      }
      
      public void Reserved6() {
         m_obj.Reserved6();
      }
      
      public void Reserved7() {
         m_obj.Reserved7();
      }
      
      public void Reset() {
         m_obj.Reset();
      }
      
      public void SetFocus() {
         m_obj.SetFocus();
      }
      
      public string ShortcutText {
         get { return m_obj.ShortcutText; }
         set { m_obj.ShortcutText = value; }
      }
      
      /// <summary>
      /// State and Style convert by numeric cast both ways, so a framework value with no COM
      /// counterpart reaches COM as its raw number.
      /// </summary>
      public Prirevia.Office.Framework.Core.MsoButtonState State {
         get { return (Prirevia.Office.Framework.Core.MsoButtonState)m_obj.State; }
         set { m_obj.State = (Microsoft.Office.Core.MsoButtonState)value; }
      }
      
      public Prirevia.Office.Framework.Core.MsoButtonStyle Style {
         get { return (Prirevia.Office.Framework.Core.MsoButtonStyle)m_obj.Style; }
         set { m_obj.Style = (Microsoft.Office.Core.MsoButtonStyle)value; }
      }
      
      public string Tag {
         get { return m_obj.Tag; }
         set { m_obj.Tag = value; }
      }
      
      public string TooltipText {
         get { return m_obj.TooltipText; }
         set { m_obj.TooltipText = value; }
      }
      
      public int Top {
         get { return m_obj.Top; }
      }
      
      /// <summary>
      /// Read-only control type, cast to the framework enum by value.
      /// </summary>
      public Prirevia.Office.Framework.Core.MsoControlType Type {
         get { return (Prirevia.Office.Framework.Core.MsoControlType)m_obj.Type; }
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
      /// The acc members forward accessibility calls unchanged. Several of them go through the
      /// _CommandBarButton interface of the same COM object rather than calling the button
      /// interface directly.
      /// </summary>
      public int accChildCount {
         get { return m_obj.accChildCount; }
      }
      
      public void accDoDefaultAction(object varChild){
         ((Microsoft.Office.Core._CommandBarButton)m_obj).accDoDefaultAction(varChild);
      }
      
      public object accFocus {
         get { return m_obj.accFocus; }
      }
      
      public object accHitTest(int xLeft, int yTop){
         return m_obj.accHitTest(xLeft, yTop);
      }
      
      public void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild){
         ((Microsoft.Office.Core._CommandBarButton)m_obj).accLocation(out pxLeft, out pyTop, out pcxWidth, out pcyHeight, varChild);
      }
      
      public object accNavigate(int navDir, object varStart){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).accNavigate(navDir, varStart);
      }
      
      public object accParent {
         get { return m_obj.accParent; }
      }
      
      public void accSelect(int flagsSelect, object varChild){
         ((Microsoft.Office.Core._CommandBarButton)m_obj).accSelect(flagsSelect, varChild);
      }
      
      public object accSelection {
         get { return m_obj.accSelection; }
      }
      
      public string get_accDefaultAction(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accDefaultAction(varChild);
      }
      
      public string get_accDescription(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accDescription(varChild);
      }
      
      public string get_accHelp(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accHelp(varChild);
      }
      
      /// <summary>
      /// The topic number is the return value, and the help file path arrives through pszHelpFile.
      /// </summary>
      public int get_accHelpTopic(out string pszHelpFile, object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accHelpTopic(out pszHelpFile, varChild);
      }
      
      public string get_accKeyboardShortcut(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accKeyboardShortcut(varChild);
      }
      
      public string get_accName(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accName(varChild);
      }
      
      public object get_accRole(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accRole(varChild);
      }
      
      public object get_accState(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accState(varChild);
      }
      
      public string get_accValue(object varChild){
         return ((Microsoft.Office.Core._CommandBarButton)m_obj).get_accValue(varChild);
      }
      
      public void set_accName(object varChild, string pszName){
         ((Microsoft.Office.Core._CommandBarButton)m_obj).set_accName(varChild, pszName);
      }
      
      public void set_accValue(object varChild, string pszValue){
         ((Microsoft.Office.Core._CommandBarButton)m_obj).set_accValue(varChild, pszValue);
      }
      
      /// <summary>
      /// Managed listeners live in m_List_Click, while COM sees only m_DG_Click. Example:
      /// subscribing A and then B attaches the COM sink once, for A, and the list becomes [A, B].
      /// Removing A leaves [B] and keeps the sink. Removing B empties the list, detaches the sink
      /// and clears m_DG_Click, so the next subscriber attaches a new sink.
      /// </summary>
      public event Prirevia.Office.Framework.Core._CommandBarButtonEvents_ClickEventHandler Click {
         add {
            if (m_DG_Click == null) {
               m_DG_Click = new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(this.Click_Handler);
               // ComAwareEventInfo attaches m_DG_Click to the COM object's Click through the
               // _CommandBarButtonEvents_Event interface.
               new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Core._CommandBarButtonEvents_Event), "Click").AddEventHandler(m_obj, m_DG_Click);
            }
            // Adding the same listener twice stores it twice, so it runs twice per click and needs
            // two removals.
            m_List_Click.Add(value);
         }
         remove {
            // List.Remove drops only the first matching entry and ignores a listener that is not
            // in the list.
            m_List_Click.Remove(value);
            if (m_List_Click.Count == 0) {
               new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Core._CommandBarButtonEvents_Event), "Click").RemoveEventHandler(m_obj, m_DG_Click);
               m_DG_Click = null;
            }
         }
      }
      /// <summary>
      /// This is a field initializer, so the list exists before the constructor body runs even
      /// though it is declared after the event.
      /// </summary>
      private System.Collections.Generic.List<Prirevia.Office.Framework.Core._CommandBarButtonEvents_ClickEventHandler> m_List_Click = new System.Collections.Generic.List<Prirevia.Office.Framework.Core._CommandBarButtonEvents_ClickEventHandler>();
      /// <summary>
      /// The COM sink calls this on each click. It iterates over a copy of the list, so a listener
      /// can subscribe or unsubscribe during the callback without breaking the loop; such changes
      /// take effect from the next click.
      /// </summary>
      private void Click_Handler(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault) {
         foreach (Prirevia.Office.Framework.Core._CommandBarButtonEvents_ClickEventHandler listener in new System.Collections.Generic.List<Prirevia.Office.Framework.Core._CommandBarButtonEvents_ClickEventHandler>(this.m_List_Click))
         {
            // Null entries, which List.Add accepts, are skipped. CancelDefault travels by ref
            // through every listener in subscription order, so each one sees the value the
            // previous one left, and the last value goes back to the COM caller.
            if (listener != null)
               listener.Invoke(CommandBarButton.Create(Ctrl), ref CancelDefault);
         }
      }

         
   }
}
