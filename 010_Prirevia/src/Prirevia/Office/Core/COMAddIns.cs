/*
 * Wraps Office's COM add-in collection, forwarding counts and commands and wrapping each item it
 * hands out through COMAddIn.Create, so items reuse the per-object cached wrappers. The collection
 * wrappers are cached the same way: Create looks in the static weak-keyed dictionary, the
 * constructor registers each new wrapper and the finalizer unregisters it.
 */
namespace Prirevia.Office.Core
{
   using System;
   using System.Collections;


   public class COMAddIns : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.COMAddIns {
      
      private Microsoft.Office.Core.COMAddIns m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<COMAddIns> m_WeakWrapper;
      private static Prirevia.Office.Wrappers.WrapperDictionary<COMAddIns> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<COMAddIns>();

      public static COMAddIns Create(Microsoft.Office.Core.COMAddIns obj) {
         COMAddIns wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new COMAddIns(obj, key);
            }
         }

         return wrapper;
      }

      public static COMAddIns Create(object obj) {
         return (obj is Microsoft.Office.Core.COMAddIns) ? Create(obj as Microsoft.Office.Core.COMAddIns) : obj as COMAddIns;
      }

      private COMAddIns(Microsoft.Office.Core.COMAddIns obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<COMAddIns>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      ~COMAddIns() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      public object Application {
         get { return m_obj.Application; }
      }
      
      public int Count {
         get { return m_obj.Count; }
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      /// <summary>
      /// Holds the list built by the latest GetEnumerator call; each call replaces it with a fresh
      /// list, and enumerators already handed out keep their own list.
      /// </summary>
      private System.Collections.Generic.List<Prirevia.Office.Framework.Core.COMAddIn> m_Enumerable;
      
      /// <summary>
      /// Takes a snapshot: it walks the COM collection once, wraps every add-in, and enumerates
      /// that list, so add-ins added or removed afterwards are not seen by an enumeration already
      /// under way.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
         m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.COMAddIn>();
         foreach (Microsoft.Office.Core.COMAddIn item in m_obj) {
            m_Enumerable.Add(COMAddIn.Create(item));
         }
         return m_Enumerable.GetEnumerator();
      }
      
      /// <summary>
      /// Index is passed by reference through to the COM call, so any change the COM side makes to
      /// it reaches the caller. A null result gives a null wrapper.
      /// </summary>
      public Prirevia.Office.Framework.Core.COMAddIn Item(ref object Index) {
         return COMAddIn.Create(m_obj.Item(ref Index));
      }
      

      public object Parent {
         get { return m_obj.Parent; }
      }
      
      public void SetAppModal(bool varfModal) {
         m_obj.SetAppModal(varfModal);
      }
      
      public void Update() {
         m_obj.Update();
      }
      

         
   }
}
