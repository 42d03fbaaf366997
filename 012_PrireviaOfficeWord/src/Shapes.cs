/*
 * Wraps Word's interop Shapes collection for the framework Shapes interface. Each Add method
 * forwards its arguments, casting framework enums to interop ones, and passes the new interop
 * shape through Shape.Create. AddPicture is the only Add method that unwraps its Anchor first.
 * Instances come from Create, which searches the static s_Instances table before building a
 * wrapper; the constructor adds the table entry and the finalizer removes it. Indexing and
 * enumeration return Shape wrappers, while Range returns a ShapeRange wrapper.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using TW = Prirevia.Office.Core;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using T = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Shapes : IWrapperObject, Prirevia.Office.Framework.Word.Shapes
	{
		private Microsoft.Office.Interop.Word.Shapes m_obj;
		private Wrappers.WeakWrapper<Shapes> m_WeakWrapper;
		/// <summary>
		/// Shared by all Shapes wrappers and checked by Create before any new wrapper is built.
		/// </summary>
		static Wrappers.WrapperDictionary<Shapes> s_Instances = new Wrappers.WrapperDictionary<Shapes>();
		/// <summary>
		/// Holds the wrapped shapes from the latest GetEnumerator call.
		/// </summary>
		List<Shape> m_Enumerable;

		#region Constructor
		
		/// <summary>
		/// Null input gives null. Otherwise a WeakKey built from obj is looked up, and a wrapper is
		/// constructed only when Find returns null; the registering happens in the constructor.
		/// </summary>
		public static Shapes Create(  Microsoft.Office.Interop.Word.Shapes obj)
		{
			Shapes wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new Shapes( obj, key);
				}
			}
			return wrapper;
		}
			
		/// <summary>
		/// An interop Shapes is routed to the typed overload and a Shapes wrapper comes back
		/// unchanged; any other value gives null.
		/// </summary>
		public static Shapes Create( object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.Shapes )
			{
				return Create(obj as Microsoft.Office.Interop.Word.Shapes );
			}
			return obj as Shapes;
		}
		
		/// <summary>
		/// Private, so every instance passes through the lookup in Create.
		/// </summary>
		private Shapes ( Microsoft.Office.Interop.Word.Shapes obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Shapes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry from s_Instances when the wrapper is finalized.
		/// </summary>
		~Shapes ()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
        /// <summary>
        /// Anchor is handed to Word unchanged, so it must already be an interop object or
        /// Type.Missing; a framework wrapper passed here is not unwrapped.
        /// </summary>
        public T.Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddCallout((Microsoft.Office.Core.MsoCalloutType)Type, Left, Top, Width, Height, ref Anchor));
        }

        public T.Shape AddCanvas(float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddCanvas(Left, Top, Width, Height, ref Anchor));
        }

        public T.Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            return Shape.Create(m_obj.AddConnector((Microsoft.Office.Core.MsoConnectorType)Type, BeginX, BeginY, EndX, EndY));
        }

        /// <summary>
        /// SafeArrayOfPoints and Anchor are both forwarded by reference with no conversion.
        /// </summary>
        public T.Shape AddCurve(ref object SafeArrayOfPoints, ref object Anchor)
        {
            return Shape.Create(m_obj.AddCurve(ref SafeArrayOfPoints, ref Anchor));
        }

        public T.Shape AddDiagram(MsoDiagramType Type, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddDiagram((Microsoft.Office.Core.MsoDiagramType)Type, Left, Top, Width, Height, ref Anchor));
        }

        public T.Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddLabel((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height, ref Anchor));
        }

        public T.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY, ref object Anchor)
        {
            return Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY, ref Anchor));
        }

        /// <summary>
        /// Every argument is an untyped ref object passed straight through, so optional arguments
        /// can be given as Type.Missing.
        /// </summary>
        public T.Shape AddOLEControl(ref object ClassType, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddOLEControl(ref ClassType, ref Left, ref Top, ref Width, ref Height, ref Anchor));
        }

        public T.Shape AddOLEObject(ref object ClassType, ref object FileName, ref object LinkToFile, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddOLEObject(ref ClassType, ref FileName, ref LinkToFile, ref DisplayAsIcon, ref IconFileName, ref IconIndex, ref IconLabel, ref Left, ref Top, ref Width, ref Height, ref Anchor));
        }

        /// <summary>
        /// Unlike the other Add methods, this one unwraps Anchor, but only when it is a Range
        /// wrapper. Any other value, including null or a raw interop range, is replaced by
        /// Type.Missing, which interop reads as an omitted argument. For example, a Range wrapper
        /// sends its UnderlyingCOMObject, while the interop range itself sends Type.Missing.
        /// </summary>
        public T.Shape AddPicture(string FileName, ref object LinkToFile, 
            ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            // Resolves to this namespace's Range wrapper type, not to the Range method below,
            // because only a type can appear after as.
            Range r = Anchor as Range;
            // The value sent as the anchor when no Range wrapper was supplied.
            object o = global::System.Type.Missing;
            if (r != null)
            {
                o = r.UnderlyingCOMObject;
            }

            return Shape.Create(m_obj.AddPicture(FileName, ref LinkToFile,
            ref SaveWithDocument, ref Left, ref Top, ref Width, ref Height, ref o));
        }

        public T.Shape AddPolyline(ref object SafeArrayOfPoints, ref object Anchor)
        {
            return Shape.Create(m_obj.AddPolyline(ref SafeArrayOfPoints, ref Anchor));
        }

        /// <summary>
        /// Type is a plain int here rather than an enum and goes to Word as given.
        /// </summary>
        public T.Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddShape(Type, Left, Top, Width, Height, ref Anchor));
        }

        public T.Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top, ref object Anchor)
        {
            return Shape.Create(m_obj.AddTextEffect((Microsoft.Office.Core.MsoPresetTextEffect)PresetTextEffect, Text, FontName, FontSize, (Microsoft.Office.Core.MsoTriState)FontBold, (Microsoft.Office.Core.MsoTriState)FontItalic, Left, Top, ref Anchor));
        }

        public T.Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return Shape.Create(m_obj.AddTextbox((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height, ref Anchor));
        }

        public T.Application Application
        {
            get { return Word.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// The interop builder that Word returns is wrapped through FreeformBuilder.Create;
        /// EditingType is converted by cast.
        /// </summary>
        public T.FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1)
        {
            return Word.FreeformBuilder.Create(m_obj.BuildFreeform((Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1));
        }

		public int Count
		{
			get { return m_obj.Count; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public Prirevia.Office.Framework.Word.Shape get_Item(ref object Index)
		{
			return Shape.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Copies every interop Shape into a new list of wrappers and enumerates that copy, so
		/// changes to the collection during the loop do not affect it. Each call starts a new list
		/// and replaces m_Enumerable.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Shape>();
			foreach(Microsoft.Office.Interop.Word.Shape i in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Word.Shape.Create(i));
			}

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returned as the raw interop object, unwrapped.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

        /// <summary>
        /// Index is forwarded by reference, and the interop result is wrapped as a ShapeRange.
        /// </summary>
        public T.ShapeRange Range(ref object Index)
        {
            return ShapeRange.Create(m_obj.Range(ref Index));
        }

        public void SelectAll()
        {
            m_obj.SelectAll();
        }
    }
}
