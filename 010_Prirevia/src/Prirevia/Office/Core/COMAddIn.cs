/*
 * Wraps one Office COM add-in object and forwards every property straight to it. Wrappers are
 * cached per COM object in a static weak-keyed dictionary: Create returns the registered wrapper
 * when there is one, otherwise the private constructor builds a new one and registers it, and the
 * finalizer unregisters it.
 */
namespace Prirevia.Office.Core
{
   using System;


   public class COMAddIn : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.COMAddIn {
      
      private Microsoft.Office.Core.COMAddIn m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<COMAddIn> m_WeakWrapper;
      private static Prirevia.Office.Wrappers.WrapperDictionary<COMAddIn> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<COMAddIn>();

      /// <summary>
      /// Returns null for a null COM object. Otherwise it first looks up a WeakKey built from obj,
      /// so two calls with the same add-in give back the same wrapper while that wrapper is
      /// registered.
      /// </summary>
      public static COMAddIn Create(Microsoft.Office.Core.COMAddIn obj) {
         COMAddIn wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new COMAddIn(obj, key);
            }
         }

         return wrapper;
      }

      public static COMAddIn Create(object obj) {
         // A raw COM add-in goes through the typed Create, and an existing wrapper passes through
         // unchanged. Anything else, including null, gives null.
         return (obj is Microsoft.Office.Core.COMAddIn) ? Create(obj as Microsoft.Office.Core.COMAddIn) : obj as COMAddIn;
      }

      private COMAddIn(Microsoft.Office.Core.COMAddIn obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<COMAddIn>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      ~COMAddIn() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      public object Application {
         get { return m_obj.Application; }
      }
      
      public bool Connect {
         get { return m_obj.Connect; }
         set { m_obj.Connect = value; }
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      public string Description {
         get { return m_obj.Description; }
         set { m_obj.Description = value; }
      }
      
      public string Guid {
         get { return m_obj.Guid; }
      }
      
      public object Object {
         get { return m_obj.Object; }
         set { m_obj.Object = value; }
      }
      
      public object Parent {
         get { return m_obj.Parent; }
      }
      
      public string ProgId {
         get { return m_obj.ProgId; }
      }
      

         
   }
}
