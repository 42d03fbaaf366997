/*
 * Wraps an Office canvas's shape collection. Each Add method forwards its coordinates and options
 * to the COM collection and returns the new shape through Shape.Create, while Item, Range,
 * Background and BuildFreeform wrap their results with the matching wrapper's Create. The
 * collection wrapper itself is cached per COM object in a static weak-keyed dictionary: Create
 * looks it up, the constructor registers it and the finalizer unregisters it.
 */
namespace Prirevia.Office.Core
{
   using System;
   using System.Collections;


   public class CanvasShapes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.CanvasShapes {
      
      private Microsoft.Office.Core.CanvasShapes m_obj;
      private Prirevia.Office.Wrappers.WeakWrapper<CanvasShapes> m_WeakWrapper;
      private static Prirevia.Office.Wrappers.WrapperDictionary<CanvasShapes> s_Instances =
            new Prirevia.Office.Wrappers.WrapperDictionary<CanvasShapes>();

      /// <summary>
      /// A null COM object yields null. Otherwise the dictionary is checked before a new wrapper is
      /// made, so one canvas collection maps to one wrapper while that wrapper is registered.
      /// </summary>
      public static CanvasShapes Create(Microsoft.Office.Core.CanvasShapes obj) {
         CanvasShapes wrapper = null;
         if (obj != null) {
            Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null) {
               wrapper = new CanvasShapes(obj, key);
            }
         }

         return wrapper;
      }

      /// <summary>
      /// Routes a raw COM collection to the typed Create, passes an existing wrapper back as it is,
      /// and turns anything else into null.
      /// </summary>
      public static CanvasShapes Create(object obj) {
         return (obj is Microsoft.Office.Core.CanvasShapes) ? Create(obj as Microsoft.Office.Core.CanvasShapes) : obj as CanvasShapes;
      }

      private CanvasShapes(Microsoft.Office.Core.CanvasShapes obj, Prirevia.Office.Wrappers.WeakKey key) {
         m_obj = obj;
         m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CanvasShapes>(key, this);
         s_Instances.Add(m_WeakWrapper);
      }

      /// <summary>
      /// Runs on the finalizer thread when the wrapper is collected and drops this wrapper's entry
      /// from the shared dictionary.
      /// </summary>
      ~CanvasShapes() {
         s_Instances.Remove(m_WeakWrapper);
      }

      public object UnderlyingCOMObject {
         get { return m_obj; }

      }
      


      /// <summary>
      /// The new shape comes back wrapped by Shape.Create, so it shares the per-object wrapper
      /// cache with shapes reached through Item or through enumeration.
      /// </summary>
      public Prirevia.Office.Framework.Core.Shape AddCallout(Prirevia.Office.Framework.Core.MsoCalloutType Type, System.Single Left, System.Single Top, System.Single Width, System.Single Height) {
         return Shape.Create(m_obj.AddCallout(Type, Left, Top, Width, Height));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddConnector(Prirevia.Office.Framework.Core.MsoConnectorType Type, System.Single BeginX, System.Single BeginY, System.Single EndX, System.Single EndY) {
         return Shape.Create(m_obj.AddConnector(Type, BeginX, BeginY, EndX, EndY));
      }
      
      /// <summary>
      /// SafeArrayOfPoints is forwarded untyped and exactly as given; this wrapper does not check
      /// it.
      /// </summary>
      public Prirevia.Office.Framework.Core.Shape AddCurve(System.Object SafeArrayOfPoints) {
         return Shape.Create(m_obj.AddCurve(SafeArrayOfPoints));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddLabel(Prirevia.Office.Framework.Core.MsoTextOrientation Orientation, System.Single Left, System.Single Top, System.Single Width, System.Single Height) {
         return Shape.Create(m_obj.AddLabel(Orientation, Left, Top, Width, Height));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddLine(System.Single BeginX, System.Single BeginY, System.Single EndX, System.Single EndY) {
         return Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddPicture(string FileName, Prirevia.Office.Framework.Core.MsoTriState LinkToFile, Prirevia.Office.Framework.Core.MsoTriState SaveWithDocument, System.Single Left, System.Single Top, System.Single Width, System.Single Height) {
         return Shape.Create(m_obj.AddPicture(FileName, LinkToFile, SaveWithDocument, Left, Top, Width, Height));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddPolyline(System.Object SafeArrayOfPoints) {
         return Shape.Create(m_obj.AddPolyline(SafeArrayOfPoints));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddShape(Prirevia.Office.Framework.Core.MsoAutoShapeType Type, System.Single Left, System.Single Top, System.Single Width, System.Single Height) {
         return Shape.Create(m_obj.AddShape(Type, Left, Top, Width, Height));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddTextEffect(Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, System.Single FontSize, Prirevia.Office.Framework.Core.MsoTriState FontBold, Prirevia.Office.Framework.Core.MsoTriState FontItalic, System.Single Left, System.Single Top) {
         return Shape.Create(m_obj.AddTextEffect(PresetTextEffect, Text, FontName, FontSize, FontBold, FontItalic, Left, Top));
      }
      
      public Prirevia.Office.Framework.Core.Shape AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation Orientation, System.Single Left, System.Single Top, System.Single Width, System.Single Height) {
         return Shape.Create(m_obj.AddTextbox(Orientation, Left, Top, Width, Height));
      }
      
      public object Application {
         get { return m_obj.Application; }
      }
      

      /// <summary>
      /// The canvas background is exposed as a Shape and wrapped like any other shape, so a null
      /// background gives a null wrapper.
      /// </summary>
      public Prirevia.Office.Framework.Core.Shape Background {
         get { return Shape.Create(m_obj.Background); }
      }
      
      /// <summary>
      /// Starts a freeform at (X1, Y1) and returns the COM builder wrapped by
      /// FreeformBuilder.Create.
      /// </summary>
      public Prirevia.Office.Framework.Core.FreeformBuilder BuildFreeform(Prirevia.Office.Framework.Core.MsoEditingType EditingType, System.Single X1, System.Single Y1) {
         return FreeformBuilder.Create(m_obj.BuildFreeform(EditingType, X1, Y1));
      }
      
      public int Count {
         get { return m_obj.Count; }
      }
      
      public int Creator {
         get { return m_obj.Creator; }
      }
      
      /// <summary>
      /// Keeps the latest snapshot built by GetEnumerator. Each call swaps in a new list, and
      /// enumerators already handed out stay on their old list.
      /// </summary>
      private System.Collections.Generic.List<Prirevia.Office.Framework.Core.Shape> m_Enumerable;
      
      /// <summary>
      /// Wraps every shape currently in the canvas into a fresh list and enumerates that list, so
      /// shapes added during an enumeration are not visited.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
         m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.Shape>();
         foreach (Microsoft.Office.Core.Shape item in m_obj) {
            m_Enumerable.Add(Shape.Create(item));
         }
         return m_Enumerable.GetEnumerator();
      }
      
      /// <summary>
      /// Index is forwarded as an untyped object, so any index form the COM collection accepts
      /// passes through unchanged. The result is wrapped by Shape.Create.
      /// </summary>
      public Prirevia.Office.Framework.Core.Shape Item(object Index) {
         return Shape.Create(m_obj.Item(Index));
      }
      

      public object Parent {
         get { return m_obj.Parent; }
      }
      
      /// <summary>
      /// Returns a wrapper, built by ShapeRange.Create, over the shapes that Index selects.
      /// </summary>
      public Prirevia.Office.Framework.Core.ShapeRange Range(object Index) {
         return ShapeRange.Create(m_obj.Range(Index));
      }
      
      public void SelectAll() {
         m_obj.SelectAll();
      }
      

         
   }
}
