/*
 * Wraps an Office color format and forwards its color properties to the COM object, converting
 * Type to the framework's enum. Wrappers are cached per COM object: Create consults a static
 * weak-keyed dictionary, the constructor registers each new wrapper and the finalizer unregisters
 * it.
 */
namespace Prirevia.Office.Core
{
   using System;


   public class ColorFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ColorFormat {
      
      private Microsoft.Office.Core.ColorFormat m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<ColorFormat> m_WeakWrapper;
      private static Prirevia.Office.Wrappers.WrapperDictionary<ColorFormat> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<ColorFormat>();

      /// <summary>
      /// Null in gives null out. A COM color format that already has a wrapper returns that wrapper
      /// instead of getting a second one.
      /// </summary>
      public static ColorFormat Create(Microsoft.Office.Core.ColorFormat obj) {
         ColorFormat wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new ColorFormat(obj, key);
            }
         }

         return wrapper;
      }

      public static ColorFormat Create(object obj) {
         return (obj is Microsoft.Office.Core.ColorFormat) ? Create(obj as Microsoft.Office.Core.ColorFormat) : obj as ColorFormat;
      }

      private ColorFormat(Microsoft.Office.Core.ColorFormat obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ColorFormat>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      ~ColorFormat() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      public object Application {
         get { return m_obj.Application; }
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      public object Parent {
         get { return m_obj.Parent; }
      }
      
      /// <summary>
      /// RGB is a packed integer passed through unchanged in both directions; no channel order or
      /// range check happens here.
      /// </summary>
      public int RGB {
         get { return m_obj.RGB; }
         set { m_obj.RGB = value; }
      }
      
      public int SchemeColor {
         get { return m_obj.SchemeColor; }
         set { m_obj.SchemeColor = value; }
      }
      
      public System.Single TintAndShade {
         get { return m_obj.TintAndShade; }
         set { m_obj.TintAndShade = value; }
      }
      
      /// <summary>
      /// The cast converts by numeric value, so it relies on the framework enum matching the COM
      /// enum member for member. A value with no matching member surfaces as a bare number.
      /// </summary>
      public Prirevia.Office.Framework.Core.MsoColorType Type {
         get { return (Prirevia.Office.Framework.Core.MsoColorType)m_obj.Type; }
      }
      

         
   }
}
