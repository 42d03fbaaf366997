/*
 * Wraps a COM shapes collection behind the framework's Shapes interface, using the same
 * registry-based Create, constructor and finalizer pattern as the other wrappers here. The Add
 * methods forward their arguments to COM and wrap each new shape through Shape.Create. Range
 * returns a ShapeRange wrapper and BuildFreeform a FreeformBuilder wrapper. Enumeration copies the
 * collection into a fresh list of Shape wrappers on each call.
 */
using System;
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class Shapes : C2Legacy.IWrapperObject, C2Legacy.Core.Shapes
    {
        /// <summary>
        /// The COM collection that all members forward to, set only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.Shapes m_obj;
        private Wraps.WeakWrapper<Shapes> m_WeakWrapper;
        /// <summary>
        /// Last list built by GetEnumerator; replaced on every call.
        /// </summary>
        private System.Collections.Generic.List<C2Legacy.Core.Shape> m_Enumerable;

        /// <summary>
        /// Returns the registered wrapper for this COM collection if Find locates one; otherwise it
        /// constructs and registers a new wrapper. Null input gives null.
        /// </summary>
        public static Shapes Create(Microsoft.Office.Core.Shapes obj)
        {
            Shapes result = null;
            if (obj != null)
            {
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new Shapes(obj, key);
            }
            return result;
        }
        
         /// <summary>
         /// A COM Shapes goes to the typed overload, and an existing Shapes wrapper is returned
         /// unchanged. Any other value, or null, gives null.
         /// </summary>
         public static Shapes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.Shapes)) return (obj as Shapes);
            return Create(obj as Microsoft.Office.Core.Shapes);
        }
        
        /// <summary>
        /// Registration happens here, so every instance that Create builds can be found by a later
        /// Create with a matching key.
        /// </summary>
        private Shapes(Microsoft.Office.Core.Shapes obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<Shapes>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Drops this wrapper's registry entry during finalization.
        /// </summary>
        ~Shapes()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        /// <summary>
        /// Coordinates and sizes are passed to COM unchanged; the shape COM adds is returned
        /// wrapped, or null if COM returns null.
        /// </summary>
        public C2Legacy.Core.Shape	AddCallout(C2Legacy.Core.MsoCalloutType Type, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddCallout(Type, Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddCanvas(float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddCanvas(Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddConnector(C2Legacy.Core.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            return Core.Shape.Create(m_obj.AddConnector(Type, BeginX, BeginY, EndX, EndY));
        }

        /// <summary>
        /// The point array is handed to COM as an untyped object without conversion, so its layout
        /// must be what COM expects.
        /// </summary>
        public C2Legacy.Core.Shape	AddCurve(object SafeArrayOfPoints)
        {
            return Core.Shape.Create(m_obj.AddCurve(SafeArrayOfPoints));
        }

        public C2Legacy.Core.Shape	AddDiagram(C2Legacy.Core.MsoDiagramType Type, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddDiagram(Type, Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddLabel(C2Legacy.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddLabel(Orientation, Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            return Core.Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY));
        }

        /// <summary>
        /// FileName and the tri-state flags go to COM unchanged; no file check happens in this
        /// wrapper.
        /// </summary>
        public C2Legacy.Core.Shape	AddPicture(string FileName, C2Legacy.Core.MsoTriState LinkToFile, C2Legacy.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddPicture(FileName, LinkToFile, SaveWithDocument, Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddPolyline(object SafeArrayOfPoints)
        {
            return Core.Shape.Create(m_obj.AddPolyline(SafeArrayOfPoints));
        }

        public C2Legacy.Core.Shape	AddShape(C2Legacy.Core.MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddShape(Type, Left, Top, Width, Height));
        }

        public C2Legacy.Core.Shape	AddTextEffect(C2Legacy.Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, C2Legacy.Core.MsoTriState FontBold, C2Legacy.Core.MsoTriState FontItalic, float Left, float Top)
        {
            return Core.Shape.Create(m_obj.AddTextEffect(PresetTextEffect, Text, FontName, FontSize, FontBold, FontItalic, Left, Top));
        }

        public C2Legacy.Core.Shape	AddTextbox(C2Legacy.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Core.Shape.Create(m_obj.AddTextbox(Orientation, Left, Top, Width, Height));
        }

        /// <summary>
        /// Application and Parent hand back the raw COM objects, not wrappers.
        /// </summary>
        public object Application
        {
            get { return m_obj.Application; }
        }

        public C2Legacy.Core.Shape Background
        {
            get { return Core.Shape.Create(m_obj.Background); }
        }

        /// <summary>
        /// Returns a builder wrapper; any shape it later yields is produced by the COM builder, not
        /// by this class.
        /// </summary>
        public C2Legacy.Core.FreeformBuilder BuildFreeform(C2Legacy.Core.MsoEditingType EditingType, float X1, float Y1)
        {
            return Core.FreeformBuilder.Create(m_obj.BuildFreeform(EditingType, X1, Y1));
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public C2Legacy.Core.Shape Default
        {
            get { return Core.Shape.Create(m_obj.Default); }
        }

        /// <summary>
        /// Snapshot enumeration: each COM item is wrapped and copied into a new list before
        /// iteration starts. Changes to the collection after the call are not reflected.
        /// </summary>
        public System.Collections.IEnumerator	GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<C2Legacy.Core.Shape>();
			foreach (var item in m_obj)
			{
				m_Enumerable.Add(Shape.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}
        
        /// <summary>
        /// Index is passed to COM unchanged and the single shape is wrapped, whereas Range yields a
        /// ShapeRange wrapper.
        /// </summary>
        public C2Legacy.Core.Shape Item(object Index)
        {
            return Core.Shape.Create(m_obj.Item(Index));
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public C2Legacy.Core.ShapeRange Range(object Index)
        {
            return Core.ShapeRange.Create(m_obj.Range(Index));
        }

        public void SelectAll()
        {
            m_obj.SelectAll();
        }
        
        /// <summary>
        /// Registry shared by all Shapes wrappers; read by Create and updated by the constructor
        /// and finalizer.
        /// </summary>
        private static Wraps.WrapperDictionary<Shapes> s_Instances = new Wraps.WrapperDictionary<Shapes>();
    }
}
