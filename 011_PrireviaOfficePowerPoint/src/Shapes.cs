/*
 * Wraps PowerPoint's Shapes collection behind the framework Shapes interface. Each Add method
 * forwards its arguments to the COM collection, casting framework enums to Office enums by value,
 * and wraps the new COM shape through Shape.Create. Paste, PasteSpecial and Range return
 * ShapeRange wrappers from ShapeRange.Create, and BuildFreeform returns a FreeformBuilder wrapper.
 * As in the other wrapper types, the static Create pair, the private constructor and the finalizer
 * maintain a registry of wrappers keyed by the COM collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint {
    public class Shapes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Shapes {
        private global::Microsoft.Office.Interop.PowerPoint.Shapes m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Shapes> m_WeakWrapper;
        /// <summary>
        /// Null gives null. A WeakKey is built for the COM collection and looked up, and a new
        /// wrapper is constructed only when the lookup returns null. The constructor registers that
        /// wrapper under the same key.
        /// </summary>
        public static Shapes Create(global::Microsoft.Office.Interop.PowerPoint.Shapes obj) {
            Shapes retObj = null;
            if(obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                retObj = s_Instances.Find(key);
                if(retObj == null)
                    retObj = new Shapes(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// An existing Shapes wrapper is returned unchanged. Null, or an unrelated object, yields
        /// null.
        /// </summary>
        public static Shapes Create(object obj) {
            if(! (obj is global::Microsoft.Office.Interop.PowerPoint.Shapes))
                return obj as Shapes;
            return Create(obj as global::Microsoft.Office.Interop.PowerPoint.Shapes);
        }
        private Shapes(global::Microsoft.Office.Interop.PowerPoint.Shapes obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Shapes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Takes this wrapper's entry out of the registry when the wrapper is collected.
        /// </summary>
        ~Shapes() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Initialized before Create first reads it, even though it is declared after the methods
        /// that use it.
        /// </summary>
        private static Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.Shapes> s_Instances = new Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.Shapes>();

    #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get { return m_obj; }
        }

    #endregion

    #region Shapes Members

            /// <summary>
            /// Type is cast by value to the Office callout enum. The four floats go to COM
            /// unchanged, and the new shape is wrapped.
            /// </summary>
            public Framework.PowerPoint.Shape AddCallout(Framework.Core.MsoCalloutType Type, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddCallout((Microsoft.Office.Core.MsoCalloutType)Type, Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddCanvas(float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddCanvas(Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddComment(float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddComment(Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddConnector(Framework.Core.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddConnector((Microsoft.Office.Core.MsoConnectorType)Type, BeginX, BeginY, EndX, EndY));
    }
        /// <summary>
        /// The points argument is passed through as an object with no conversion, so the caller
        /// must already supply whatever form COM requires.
        /// </summary>
        public Framework.PowerPoint.Shape AddCurve(object SafeArrayOfPoints) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddCurve(SafeArrayOfPoints));
    }
        public Framework.PowerPoint.Shape AddDiagram(Framework.Core.MsoDiagramType Type, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddDiagram((Microsoft.Office.Core.MsoDiagramType)Type, Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddLabel(Framework.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddLabel((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY));
    }
        public Framework.PowerPoint.Shape AddMediaObject(string FileName, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddMediaObject(FileName, Left, Top, Width, Height));
    }
        /// <summary>
        /// Both tri-state flags are cast by value. The string and int arguments are forwarded
        /// unchanged, in the COM method's order.
        /// </summary>
        public Framework.PowerPoint.Shape AddOLEObject(float Left, float Top, float Width, float Height, string ClassName, string FileName, Framework.Core.MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, Framework.Core.MsoTriState Link) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddOLEObject(Left, Top, Width, Height, ClassName, FileName, (Microsoft.Office.Core.MsoTriState)DisplayAsIcon, IconFileName, IconIndex, IconLabel, (Microsoft.Office.Core.MsoTriState)Link));
    }
        /// <summary>
        /// LinkToFile and SaveWithDocument are cast from framework tri-states, and FileName goes to
        /// COM as given.
        /// </summary>
        public Framework.PowerPoint.Shape AddPicture(string FileName, Framework.Core.MsoTriState LinkToFile, Framework.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddPicture(FileName, (Microsoft.Office.Core.MsoTriState)LinkToFile, (Microsoft.Office.Core.MsoTriState)SaveWithDocument, Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddPlaceholder(Framework.PowerPoint.PpPlaceholderType Type, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddPlaceholder((Microsoft.Office.Interop.PowerPoint.PpPlaceholderType)Type, Left, Top, Width, Height));
    }
        /// <summary>
        /// As with AddCurve, the points object reaches COM without any conversion.
        /// </summary>
        public Framework.PowerPoint.Shape AddPolyline(object SafeArrayOfPoints) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddPolyline(SafeArrayOfPoints));
    }
        public Framework.PowerPoint.Shape AddShape(Framework.Core.MsoAutoShapeType Type, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddShape((Microsoft.Office.Core.MsoAutoShapeType)Type, Left, Top, Width, Height));
    }
        /// <summary>
        /// NumRows and NumColumns pass through unchanged, and this class adds no bounds check.
        /// </summary>
        public Framework.PowerPoint.Shape AddTable(int NumRows, int NumColumns, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddTable(NumRows, NumColumns, Left, Top, Width, Height));
    }
        /// <summary>
        /// The preset and both font tri-states are cast by value. This method takes Left and Top
        /// but no width or height.
        /// </summary>
        public Framework.PowerPoint.Shape AddTextEffect(Framework.Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, Framework.Core.MsoTriState FontBold, Framework.Core.MsoTriState FontItalic, float Left, float Top) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddTextEffect((Microsoft.Office.Core.MsoPresetTextEffect)PresetTextEffect, Text, FontName, FontSize, (Microsoft.Office.Core.MsoTriState)FontBold, (Microsoft.Office.Core.MsoTriState)FontItalic, Left, Top));
    }
        public Framework.PowerPoint.Shape AddTextbox(Framework.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddTextbox((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
    }
        public Framework.PowerPoint.Shape AddTitle() {
        return Prirevia.Office.PowerPoint.Shape.Create(m_obj.AddTitle());
    }
        public object Application {
            get { return m_obj.Application; }
    }
        /// <summary>
        /// Returns a FreeformBuilder wrapper rather than a Shape. EditingType is cast by value, and
        /// X1 and Y1 go to COM unchanged.
        /// </summary>
        public Framework.PowerPoint.FreeformBuilder BuildFreeform(Framework.Core.MsoEditingType EditingType, float X1, float Y1) {
        return Prirevia.Office.PowerPoint.FreeformBuilder.Create(m_obj.BuildFreeform((Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1));
    }
        public int Count {
            get { return m_obj.Count; }
    }
        public int Creator {
            get { return m_obj.Creator; }
    }

        /// <summary>
        /// Holds the snapshot from the latest GetEnumerator call, and each call replaces it.
        /// </summary>
        List<Prirevia.Office.PowerPoint.Shape> m_Enumerable;
        /// <summary>
        /// Wraps every COM shape into a new list before returning its enumerator, so shapes added
        /// or deleted later are not seen by that enumerator.
        /// </summary>
        public IEnumerator GetEnumerator() {
        m_Enumerable = new List<Prirevia.Office.PowerPoint.Shape>();
            foreach(global::Microsoft.Office.Interop.PowerPoint.Shape obj in m_obj)
            m_Enumerable.Add(Prirevia.Office.PowerPoint.Shape.Create(obj));
        return m_Enumerable.GetEnumerator();
    }
        public Framework.Core.MsoTriState HasTitle {
            get { return (Framework.Core.MsoTriState)m_obj.HasTitle; }
    }
        public object Parent {
            get { return m_obj.Parent; }
    }
        /// <summary>
        /// The COM paste result is a range, so it is wrapped as a ShapeRange rather than a Shape.
        /// </summary>
        public Framework.PowerPoint.ShapeRange Paste() {
        return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.Paste());
    }
        /// <summary>
        /// DataType and both tri-states are cast by value. The icon file name, index and label go
        /// to COM unchanged.
        /// </summary>
        public Framework.PowerPoint.ShapeRange PasteSpecial(Framework.PowerPoint.PpPasteDataType DataType, Framework.Core.MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, Framework.Core.MsoTriState Link) {
        return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.PasteSpecial((Microsoft.Office.Interop.PowerPoint.PpPasteDataType)DataType, (Microsoft.Office.Core.MsoTriState)DisplayAsIcon, IconFileName, IconIndex, IconLabel, (Microsoft.Office.Core.MsoTriState)Link));
    }
        public Framework.PowerPoint.Placeholders Placeholders {
            get { return Prirevia.Office.PowerPoint.Placeholders.Create(m_obj.Placeholders); }
    }
        /// <summary>
        /// Index is forwarded as an object, so COM receives it unchanged. The resulting range is
        /// wrapped by ShapeRange.Create.
        /// </summary>
        public Framework.PowerPoint.ShapeRange Range(object Index) {
        return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.Range(Index));
    }
        public void SelectAll() {
        m_obj.SelectAll();
    }
        /// <summary>
        /// Read from COM on every access and wrapped through Shape.Create, with no caching in this
        /// class.
        /// </summary>
        public Framework.PowerPoint.Shape Title {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.Title); }
    }
        /// <summary>
        /// Index is passed to COM as given, and the returned item is wrapped through Shape.Create.
        /// </summary>
        public Framework.PowerPoint.Shape this[object Index] {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj[Index]); }
    }

    #endregion

    }
}
