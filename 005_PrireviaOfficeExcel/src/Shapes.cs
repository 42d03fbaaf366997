/*
 * Wraps an Excel interop Shapes collection so that callers work with framework interfaces instead
 * of COM types. A static registry maps a key built from each COM object to its wrapper. Create
 * looks there first and builds a new wrapper only when none is found; the private constructor
 * registers it, and the finalizer removes it. Every Add method, Item, _Default and enumeration
 * forward to the COM collection and hand each returned COM shape to Shape.Create. Framework enums
 * are converted to their Office enums on the way in.
 */
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework.Core;
using System.Collections;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using F=Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
    public class Shapes : IWrapperObject, F.Shapes
    {
        #region IWrapperObject Members

        /// <summary>
        /// The wrapped COM collection; it is set once in the constructor and never reassigned, so
        /// every member forwards to the same object.
        /// </summary>
        Microsoft.Office.Interop.Excel.Shapes m_obj;

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        /// <summary>
        /// This wrapper's entry in s_Instances, kept so the finalizer removes exactly the entry the
        /// constructor added.
        /// </summary>
        WeakWrapper<Shapes> m_WeakWrapper;
        /// <summary>
        /// Shared by every Shapes wrapper in the process: Create reads it, and the constructor and
        /// finalizer change it.
        /// </summary>
        private static WrapperDictionary<Shapes> s_Instances =
            new WrapperDictionary<Shapes>();

        /// <summary>
        /// Returns null for a null COM object. Otherwise it looks up a wrapper registered under a
        /// key made from the object and reuses it, so callers can get back a wrapper already handed
        /// out. Only when the lookup fails does it construct one, which adds itself to the
        /// registry.
        /// </summary>
        public static Shapes Create(Microsoft
            .Office.Interop.Excel.Shapes obj)
        {
            Shapes ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                    ret = new Shapes(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// A raw interop Shapes goes through the typed overload, and an existing wrapper is
        /// returned as is. Any other value, including null, yields null through the as cast.
        /// </summary>
        public static Shapes Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Shapes)
                return Create((obj as Microsoft.Office.Interop.Excel.Shapes));
            else
                return obj as Shapes;
        }

        /// <summary>
        /// Private so that wrappers are only made through Create, which checks the registry first;
        /// the key passed in is the same one Create searched with.
        /// </summary>
        private Shapes(Microsoft.Office.Interop.Excel.Shapes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Shapes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }


        /// <summary>
        /// Runs when the garbage collector reclaims the wrapper and drops its registry entry, so a
        /// later Create for the same COM object no longer finds it and builds a fresh wrapper.
        /// </summary>
        ~Shapes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }



        #region Shapes Members

        /// <summary>
        /// The framework enum is cast to the Office core enum by numeric value, so the two enums
        /// must keep matching member values; the same holds for every enum cast in this class,
        /// Creator included.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddCallout((Microsoft.Office.Core.MsoCalloutType)Type, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddCanvas(float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddCanvas(Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            return Shape.Create(m_obj.AddConnector((Microsoft.Office.Core.MsoConnectorType)Type, BeginX, BeginY, EndX, EndY));
        }

        /// <summary>
        /// SafeArrayOfPoints is handed to COM unchanged, with no conversion of the point array by
        /// the wrapper; AddPolyline does the same.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape AddCurve(object SafeArrayOfPoints)
        {
            return Shape.Create(m_obj.AddCurve(SafeArrayOfPoints));
        }

        public Prirevia.Office.Framework.Excel.Shape AddDiagram(MsoDiagramType Type, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddDiagram((Microsoft.Office.Core.MsoDiagramType)Type, Left, Top, Width, Height));
        }

        /// <summary>
        /// Unlike the other Add methods, position and size are ints here, passed straight to the
        /// interop call.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape AddFormControl(Prirevia.Office.Framework.Excel.XlFormControl Type, int Left, int Top, int Width, int Height)
        {
            return Shape.Create(m_obj.AddFormControl((Microsoft.Office.Interop.Excel.XlFormControl)Type, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddLabel((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            return Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY));
        }

        /// <summary>
        /// All eleven arguments are objects passed through untouched, so omitted ones must be
        /// supplied in whatever form the interop call accepts for optional parameters.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height)
        {
            return Shape.Create(m_obj.AddOLEObject(ClassType, Filename, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddPicture(Filename, (Microsoft.Office.Core.MsoTriState)LinkToFile, (Microsoft.Office.Core.MsoTriState)SaveWithDocument, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddPolyline(object SafeArrayOfPoints)
        {
            return Shape.Create(m_obj.AddPolyline(SafeArrayOfPoints));
        }

        public Prirevia.Office.Framework.Excel.Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddShape((Microsoft.Office.Core.MsoAutoShapeType)Type, Left, Top, Width, Height));
        }

        public Prirevia.Office.Framework.Excel.Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top)
        {
            return Shape.Create(m_obj.AddTextEffect((Microsoft.Office.Core.MsoPresetTextEffect)PresetTextEffect, Text, FontName, FontSize, (Microsoft.Office.Core.MsoTriState)FontBold, (Microsoft.Office.Core.MsoTriState)FontItalic, Left, Top));
        }

        public Prirevia.Office.Framework.Excel.Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Shape.Create(m_obj.AddTextbox((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top,
                Width, Height));
        }

        /// <summary>
        /// Each read wraps the COM Application again through Application.Create rather than caching
        /// it in this wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Excel.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// Returns a FreeformBuilder wrapper around the builder COM creates from the first vertex
        /// X1, Y1, with the editing type cast by numeric value.
        /// </summary>
        public Prirevia.Office.Framework.Excel.FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1)
        {
            return FreeformBuilder.Create(m_obj.BuildFreeform((Microsoft.Office.Core.MsoEditingType)EditingType, X1, 
                Y1));
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// An iterator: each COM shape is wrapped only when the caller advances, so nothing more is
        /// wrapped if enumeration stops early, and the COM collection is read live rather than
        /// snapshotted.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (Microsoft.Office.Interop.Excel.Shape s in m_obj)
                yield return Shape.Create(s);
        }

        /// <summary>
        /// Index is passed unchanged to COM, so it can be any value the interop Item accepts;
        /// _Default below forwards the same way.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape Item(object Index)
        {
            return Shape.Create(m_obj.Item(Index));
        }

        /// <summary>
        /// Returns a ShapeRange wrapper rather than a single shape; Index is forwarded as given.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeRange get_Range(object Index)
        {
            return ShapeRange.Create(m_obj.get_Range(Index));
        }

        public void SelectAll()
        {
            m_obj.SelectAll();
        }

        #endregion

        public Prirevia.Office.Framework.Excel.Shape _Default(object Index)
        {
            return Shape.Create(m_obj._Default(Index));
        }
    }
}
