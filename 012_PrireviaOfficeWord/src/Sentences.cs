/*
 * Wraps five Word COM interop types (sentence collections, shading, shadow formats, shapes and
 * shape nodes) in classes that implement the matching Framework.Word interfaces. Callers reach the
 * wrappers only through the static Create factories. Each factory first looks up a per-type
 * registry keyed by the COM object and builds a new wrapper only when that lookup finds nothing.
 * Constructors add the wrapper to that registry, and finalizers take it back out. Members forward
 * to the held COM object and convert results on the way back: child COM objects come back as
 * wrappers from their own Create, and enum values are cast between the Framework and Interop enum
 * types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prirevia.Office.Wrappers;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
    /// <summary>
    /// Wrapper for a Word sentence collection. It exposes count, first, last, indexed access and
    /// enumeration, and each item comes back as a Range wrapper.
    /// </summary>
    public class Sentences : Framework.IWrapperObject, Framework.Word.Sentences
    {
        /// <summary>
        /// One registry shared by every Sentences wrapper. Create reads it, the constructor adds to
        /// it and the finalizer removes from it, so no other code has to keep it in step.
        /// </summary>
        static WrapperDictionary<Sentences> s_Instances = new WrapperDictionary<Sentences>();

        /// <summary>
        /// Gets the wrapper for a COM sentence collection. A null argument returns null and touches
        /// no registry entry. Otherwise a key is built from the COM object and looked up with Find;
        /// only a miss leads to construction.
        /// </summary>
        public static Sentences Create(Microsoft.Office.Interop.Word.Sentences obj)
        {
            Sentences o = null;
            if( obj != null )
            {
                // The same key object goes on to the constructor, so the entry added there is
                // stored under exactly the key that this lookup just missed.
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    // The private constructor registers the new instance, so the next Create call
                    // for this COM object can find it through Find.
                    o = new Sentences( obj, key );
                }
            }
            return o;
        }

        /// <summary>
        /// Overload for loosely typed values such as COM results returned as object. A real Interop
        /// Sentences is routed to the typed overload. Anything else goes through an "as" cast: an
        /// existing Sentences wrapper comes back unchanged, while a string or null gives null.
        /// </summary>
        public static Sentences Create(object obj)
        {
            if( !( obj is Microsoft.Office.Interop.Word.Sentences ) )
                return obj as Sentences;
            return Create( obj as Microsoft.Office.Interop.Word.Sentences );
        }

        /// <summary>
        /// The wrapped COM collection; every member reads from or writes to it. It is set once in
        /// the constructor and never replaced.
        /// </summary>
        private Microsoft.Office.Interop.Word.Sentences m_obj;
        /// <summary>
        /// This entry is kept so the finalizer can remove the same object it added to s_Instances.
        /// </summary>
        private WeakWrapper<Sentences> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. Each call replaces it.
        /// </summary>
        private List<Range> m_Enumerable;

        /// <summary>
        /// Private, so every instance goes through Create and its registry lookup.
        /// </summary>
        private Sentences(Microsoft.Office.Interop.Word.Sentences obj, WeakKey key)
        {
            m_obj = obj;
            // m_WeakWrapper has to be assigned before the Add below, because the finalizer later
            // removes this same field.
            m_WeakWrapper = new WeakWrapper<Sentences>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        /// <summary>
        /// Runs on the finalizer thread when the wrapper is collected and unregisters it. A later
        /// Create for the same COM object then builds a fresh wrapper.
        /// </summary>
        ~Sentences()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        /// <summary>
        /// Hands out the raw interop object for code that needs to call Word directly.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region Sentences Members

        public Framework.Word.Application Application
        {
            get
            {
                // The owning application comes back as a wrapper through Word.Application.Create,
                // not as the interop object.
                return Word.Application.Create( m_obj.Application );
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// The first sentence comes back as a Range wrapper from Range.Create.
        /// </summary>
        public Framework.Word.Range First
        {
            get
            {
                return Range.Create( m_obj.First );
            }
        }

        /// <summary>
        /// Builds a complete snapshot before handing anything back. The COM collection is walked
        /// once, each item is wrapped with Range.Create, and the enumerator of that list is
        /// returned. Sentences added or removed after this call are not seen by the returned
        /// enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // A new list is made on every call, so an enumerator handed out earlier keeps
            // iterating its own list even after the field is replaced.
            m_Enumerable = new List<Range>();
            foreach( Microsoft.Office.Interop.Word.Range item in m_obj )
            {
                m_Enumerable.Add( Range.Create( item ) );
            }
            // This is the list's own enumerator. Nothing changes the list after it is filled, so
            // iteration never sees a modified collection.
            return m_Enumerable.GetEnumerator();
        }

        public Framework.Word.Range Last
        {
            get
            {
                return Range.Create( m_obj.Last );
            }
        }

        public object Parent
        {
            get
            {
                // Parent is returned as the raw COM object, not as a wrapper, so callers get
                // Interop types here.
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Index is passed to the Word collection unchanged. Word collections count from 1, so for
        /// a collection of 3 sentences the valid indexes are 1 to 3.
        /// </summary>
        public Framework.Word.Range this[int Index]
        {
            get
            {
                return Range.Create( m_obj[Index] );
            }
        }

        #endregion
    }
    /// <summary>
    /// Wrapper for Word shading settings: pattern colours by value or by index, and the texture.
    /// The registry and factory work the same way as in Sentences.
    /// </summary>
    public class Shading : Framework.IWrapperObject, Framework.Word.Shading
    {
        static WrapperDictionary<Shading> s_Instances = new WrapperDictionary<Shading>();

        /// <summary>
        /// A null COM object gives null. Otherwise an existing Shading is reused when Find returns
        /// one, and a new one is built when it does not.
        /// </summary>
        public static Shading Create(Microsoft.Office.Interop.Word.Shading obj)
        {
            Shading o = null;
            if( obj != null )
            {
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    o = new Shading( obj, key );
                }
            }
            return o;
        }

        public static Shading Create(object obj)
        {
            // A value that is not an Interop Shading goes through an "as" cast, so an existing
            // Shading wrapper is returned unchanged and anything else gives null.
            if( !( obj is Microsoft.Office.Interop.Word.Shading ) )
                return obj as Shading;
            return Create( obj as Microsoft.Office.Interop.Word.Shading );
        }

        private Microsoft.Office.Interop.Word.Shading m_obj;
        private WeakWrapper<Shading> m_WeakWrapper;

        /// <summary>
        /// The key comes from Create's failed lookup, and the wrapper registers itself under it.
        /// </summary>
        private Shading(Microsoft.Office.Interop.Word.Shading obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Shading>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        /// <summary>
        /// Unregisters on collection so the registry does not keep returning this finalized
        /// wrapper.
        /// </summary>
        ~Shading()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region Shading Members

        public Framework.Word.Application Application
        {
            get
            {
                return Word.Application.Create( m_obj.Application );
            }
        }

        /// <summary>
        /// The getter and setter cast between the Framework and Interop WdColor enums. Such a cast
        /// keeps the numeric value unchanged, so each Framework member must carry the same number
        /// as its Interop counterpart.
        /// </summary>
        public Framework.Word.WdColor BackgroundPatternColor
        {
            get
            {
                return (Framework.Word.WdColor)m_obj.BackgroundPatternColor;
            }
            set
            {
                // The setter writes straight through to Word, and whatever Word does with the
                // value is the final result.
                m_obj.BackgroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)value;
            }
        }

        public Framework.Word.WdColorIndex BackgroundPatternColorIndex
        {
            get
            {
                return (Framework.Word.WdColorIndex)m_obj.BackgroundPatternColorIndex;
            }
            set
            {
                m_obj.BackgroundPatternColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public Framework.Word.WdColor ForegroundPatternColor
        {
            get
            {
                return (Framework.Word.WdColor)m_obj.ForegroundPatternColor;
            }
            set
            {
                m_obj.ForegroundPatternColor = (Microsoft.Office.Interop.Word.WdColor)value;
            }
        }

        public Framework.Word.WdColorIndex ForegroundPatternColorIndex
        {
            get
            {
                return (Framework.Word.WdColorIndex)m_obj.ForegroundPatternColorIndex;
            }
            set
            {
                m_obj.ForegroundPatternColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value;
            }
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Texture also goes through a numeric cast between the two WdTextureIndex enums, in both
        /// directions.
        /// </summary>
        public Framework.Word.WdTextureIndex Texture
        {
            get
            {
                return (Framework.Word.WdTextureIndex)m_obj.Texture;
            }
            set
            {
                m_obj.Texture = (Microsoft.Office.Interop.Word.WdTextureIndex)value;
            }
        }

        #endregion
    }
    /// <summary>
    /// Wrapper for a Word shadow format: offsets, colour, transparency, type and visibility. It
    /// uses the same registry and factory pattern as the other wrappers.
    /// </summary>
    public class ShadowFormat : Framework.IWrapperObject, Framework.Word.ShadowFormat
    {
        static WrapperDictionary<ShadowFormat> s_Instances = new WrapperDictionary<ShadowFormat>();

        /// <summary>
        /// A null COM object gives null. Otherwise Find is tried first and a new ShadowFormat is
        /// constructed only when that lookup comes back empty.
        /// </summary>
        public static ShadowFormat Create(Microsoft.Office.Interop.Word.ShadowFormat obj)
        {
            ShadowFormat o = null;
            if( obj != null )
            {
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    o = new ShadowFormat( obj, key );
                }
            }
            return o;
        }

        public static ShadowFormat Create(object obj)
        {
            // A value that is not an Interop ShadowFormat goes through an "as" cast, so an
            // existing wrapper comes back unchanged and other values give null.
            if( !( obj is Microsoft.Office.Interop.Word.ShadowFormat ) )
                return obj as ShadowFormat;
            return Create( obj as Microsoft.Office.Interop.Word.ShadowFormat );
        }

        private Microsoft.Office.Interop.Word.ShadowFormat m_obj;
        private WeakWrapper<ShadowFormat> m_WeakWrapper;

        /// <summary>
        /// Stores the COM object, then creates and registers the weak entry, in that order.
        /// </summary>
        private ShadowFormat(Microsoft.Office.Interop.Word.ShadowFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ShadowFormat>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        /// <summary>
        /// Removes this instance's entry from the ShadowFormat registry.
        /// </summary>
        ~ShadowFormat()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region ShadowFormat Members

        public Framework.Word.Application Application
        {
            get
            {
                return Word.Application.Create( m_obj.Application );
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// The colour comes back as a ColorFormat wrapper, so changes are made through that object,
        /// not through a setter here.
        /// </summary>
        public Framework.Word.ColorFormat ForeColor
        {
            get
            {
                return ColorFormat.Create( m_obj.ForeColor );
            }
        }

        /// <summary>
        /// Moves the shadow by a relative amount passed straight to Word. An Increment of 2 adds 2
        /// to the current OffsetX, and a negative value moves it the other way.
        /// </summary>
        public void IncrementOffsetX(float Increment)
        {
            m_obj.IncrementOffsetX( Increment );
        }

        public void IncrementOffsetY(float Increment)
        {
            m_obj.IncrementOffsetY( Increment );
        }

        /// <summary>
        /// MsoTriState values are cast by number between the Framework.Core and Office Core enums,
        /// both when reading and when writing.
        /// </summary>
        public Framework.Core.MsoTriState Obscured
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.Obscured;
            }
            set
            {
                m_obj.Obscured = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public float OffsetX
        {
            get
            {
                return m_obj.OffsetX;
            }
            set
            {
                m_obj.OffsetX = value;
            }
        }

        public float OffsetY
        {
            get
            {
                return m_obj.OffsetY;
            }
            set
            {
                m_obj.OffsetY = value;
            }
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// The value goes to Word unchanged, and Word's own range rules apply.
        /// </summary>
        public float Transparency
        {
            get
            {
                return m_obj.Transparency;
            }
            set
            {
                m_obj.Transparency = value;
            }
        }

        public Framework.Core.MsoShadowType Type
        {
            get
            {
                return (Framework.Core.MsoShadowType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Core.MsoShadowType)value;
            }
        }

        public Framework.Core.MsoTriState Visible
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        #endregion
    }
    /// <summary>
    /// Wrapper for a Word drawing shape. Geometry and flags are forwarded, formatting objects come
    /// back as their own wrappers, and conversion methods wrap whatever new object Word returns.
    /// </summary>
    public class Shape : Framework.IWrapperObject, Framework.Word.Shape
    {
        static WrapperDictionary<Shape> s_Instances = new WrapperDictionary<Shape>();

        /// <summary>
        /// A null COM shape gives null. This also covers ParentGroup and Duplicate when Word
        /// returns null for them.
        /// </summary>
        public static Shape Create(Microsoft.Office.Interop.Word.Shape obj)
        {
            Shape o = null;
            if( obj != null )
            {
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    o = new Shape( obj, key );
                }
            }
            return o;
        }

        public static Shape Create(object obj)
        {
            // A value that is not an Interop Shape goes through an "as" cast, so an existing Shape
            // wrapper is returned as is and anything else gives null.
            if( !( obj is Microsoft.Office.Interop.Word.Shape ) )
                return obj as Shape;
            return Create( obj as Microsoft.Office.Interop.Word.Shape );
        }

        private Microsoft.Office.Interop.Word.Shape m_obj;
        private WeakWrapper<Shape> m_WeakWrapper;

        /// <summary>
        /// Stores the COM shape and registers this wrapper under the key that Create built.
        /// </summary>
        private Shape(Microsoft.Office.Interop.Word.Shape obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Shape>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        /// <summary>
        /// Unregisters this wrapper when it is collected.
        /// </summary>
        ~Shape()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region Shape Members

        /// <summary>
        /// Forwards directly to the Word shape; nothing is cached in the wrapper.
        /// </summary>
        public void Activate()
        {
            m_obj.Activate();
        }

        public Framework.Word.Adjustments Adjustments
        {
            get
            {
                return Word.Adjustments.Create( m_obj.Adjustments );
            }
        }

        public string AlternativeText
        {
            get
            {
                return m_obj.AlternativeText;
            }
            set
            {
                m_obj.AlternativeText = value;
            }
        }

        /// <summary>
        /// The anchoring text range comes back as a Range wrapper.
        /// </summary>
        public Framework.Word.Range Anchor
        {
            get
            {
                return Range.Create( m_obj.Anchor );
            }
        }

        public Framework.Word.Application Application
        {
            get
            {
                return Word.Application.Create( m_obj.Application );
            }
        }

        public void Apply()
        {
            m_obj.Apply();
        }

        public Framework.Core.MsoAutoShapeType AutoShapeType
        {
            get
            {
                return (Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType;
            }
            set
            {
                m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value;
            }
        }

        public Framework.Word.CalloutFormat Callout
        {
            get
            {
                return CalloutFormat.Create( m_obj.Callout );
            }
        }

        /// <summary>
        /// The four CanvasCrop methods each forward the Increment for one edge, unchanged.
        /// </summary>
        public void CanvasCropBottom(float Increment)
        {
            m_obj.CanvasCropBottom( Increment );
        }

        public void CanvasCropLeft(float Increment)
        {
            m_obj.CanvasCropLeft( Increment );
        }

        public void CanvasCropRight(float Increment)
        {
            m_obj.CanvasCropRight( Increment );
        }

        public void CanvasCropTop(float Increment)
        {
            m_obj.CanvasCropTop( Increment );
        }

        public Framework.Word.CanvasShapes CanvasItems
        {
            get
            {
                return CanvasShapes.Create( m_obj.CanvasItems );
            }
        }

        public Framework.Core.MsoTriState Child
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.Child;
            }
        }

        public int ConnectionSiteCount
        {
            get
            {
                return m_obj.ConnectionSiteCount;
            }
        }

        public Framework.Core.MsoTriState Connector
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.Connector;
            }
        }

        public Framework.Word.ConnectorFormat ConnectorFormat
        {
            get
            {
                return Word.ConnectorFormat.Create( m_obj.ConnectorFormat );
            }
        }

        /// <summary>
        /// Word returns a new Frame object, which is wrapped with Frame.Create.
        /// </summary>
        public Framework.Word.Frame ConvertToFrame()
        {
            return Frame.Create( m_obj.ConvertToFrame() );
        }

        public Framework.Word.InlineShape ConvertToInlineShape()
        {
            return InlineShape.Create( m_obj.ConvertToInlineShape() );
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Framework.Core.IMsoDiagram Diagram
        {
            get
            {
                return Core.IMsoDiagram.Create( m_obj.Diagram );
            }
        }

        public Framework.Word.DiagramNode DiagramNode
        {
            get
            {
                return Word.DiagramNode.Create( m_obj.DiagramNode );
            }
        }

        /// <summary>
        /// Word creates a new COM shape. Shape.Create registers a wrapper for it, separate from
        /// this one unless Find matches its key.
        /// </summary>
        public Framework.Word.Shape Duplicate()
        {
            return Shape.Create( m_obj.Duplicate() );
        }

        public Framework.Word.FillFormat Fill
        {
            get
            {
                return FillFormat.Create( m_obj.Fill );
            }
        }

        /// <summary>
        /// The flip command is cast by number from the Framework.Core enum to the Office Core enum.
        /// </summary>
        public void Flip(Framework.Core.MsoFlipCmd FlipCmd)
        {
            m_obj.Flip( (Microsoft.Office.Core.MsoFlipCmd)FlipCmd );
        }

        public Framework.Word.GroupShapes GroupItems
        {
            get
            {
                return GroupShapes.Create( m_obj.GroupItems );
            }
        }

        public Framework.Core.MsoTriState HasDiagram
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.HasDiagram;
            }
        }

        public Framework.Core.MsoTriState HasDiagramNode
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.HasDiagramNode;
            }
        }

        public float Height
        {
            get
            {
                return m_obj.Height;
            }
            set
            {
                m_obj.Height = value;
            }
        }

        public Framework.Core.MsoTriState HorizontalFlip
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.HorizontalFlip;
            }
        }

        public Framework.Word.Hyperlink Hyperlink
        {
            get
            {
                return Word.Hyperlink.Create( m_obj.Hyperlink );
            }
        }

        public int ID
        {
            get
            {
                return m_obj.ID;
            }
        }

        public void IncrementLeft(float Increment)
        {
            m_obj.IncrementLeft( Increment );
        }

        public void IncrementRotation(float Increment)
        {
            m_obj.IncrementRotation( Increment );
        }

        public void IncrementTop(float Increment)
        {
            m_obj.IncrementTop( Increment );
        }

        public int LayoutInCell
        {
            get
            {
                return m_obj.LayoutInCell;
            }
            set
            {
                m_obj.LayoutInCell = value;
            }
        }

        public float Left
        {
            get
            {
                return m_obj.Left;
            }
            set
            {
                m_obj.Left = value;
            }
        }

        public Framework.Word.LineFormat Line
        {
            get
            {
                return LineFormat.Create( m_obj.Line );
            }
        }

        public Framework.Word.LinkFormat LinkFormat
        {
            get
            {
                return Word.LinkFormat.Create( m_obj.LinkFormat );
            }
        }

        public int LockAnchor
        {
            get
            {
                return m_obj.LockAnchor;
            }
            set
            {
                m_obj.LockAnchor = value;
            }
        }

        public Framework.Core.MsoTriState LockAspectRatio
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.LockAspectRatio;
            }
            set
            {
                m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }

        public Framework.Word.ShapeNodes Nodes
        {
            get
            {
                return ShapeNodes.Create( m_obj.Nodes );
            }
        }

        public Framework.Word.OLEFormat OLEFormat
        {
            get
            {
                return Word.OLEFormat.Create( m_obj.OLEFormat );
            }
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// The enclosing group shape is wrapped with the same Shape factory, so it shares this
        /// class's registry.
        /// </summary>
        public Framework.Word.Shape ParentGroup
        {
            get
            {
                return Shape.Create( m_obj.ParentGroup );
            }
        }

        public void PickUp()
        {
            m_obj.PickUp();
        }

        public Framework.Word.PictureFormat PictureFormat
        {
            get
            {
                return Word.PictureFormat.Create( m_obj.PictureFormat );
            }
        }

        /// <summary>
        /// Write-only: there is no getter, so the value cannot be read back through this wrapper.
        /// </summary>
        public string RTF
        {
            set
            {
                m_obj.RTF = value;
            }
        }

        public Framework.Word.WdRelativeHorizontalPosition RelativeHorizontalPosition
        {
            get
            {
                return (Framework.Word.WdRelativeHorizontalPosition)m_obj.RelativeHorizontalPosition;
            }
            set
            {
                m_obj.RelativeHorizontalPosition = (Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition)value;
            }
        }

        public Framework.Word.WdRelativeVerticalPosition RelativeVerticalPosition
        {
            get
            {
                return (Framework.Word.WdRelativeVerticalPosition)m_obj.RelativeVerticalPosition;
            }
            set
            {
                m_obj.RelativeVerticalPosition = (Microsoft.Office.Interop.Word.WdRelativeVerticalPosition)value;
            }
        }

        public void RerouteConnections()
        {
            m_obj.RerouteConnections();
        }

        public float Rotation
        {
            get
            {
                return m_obj.Rotation;
            }
            set
            {
                m_obj.Rotation = value;
            }
        }

        /// <summary>
        /// Factor and both enum arguments are forwarded to Word, with the enums cast by number.
        /// ScaleWidth below follows the same rule.
        /// </summary>
        public void ScaleHeight(float Factor, Framework.Core.MsoTriState RelativeToOriginalSize, Framework.Core.MsoScaleFrom Scale)
        {
            m_obj.ScaleHeight( Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)Scale );
        }

        public void ScaleWidth(float Factor, Framework.Core.MsoTriState RelativeToOriginalSize, Framework.Core.MsoScaleFrom Scale)
        {
            m_obj.ScaleWidth( Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)Scale );
        }

        public Framework.Core.Script Script
        {
            get
            {
                return Core.Script.Create( m_obj.Script );
            }
        }

        /// <summary>
        /// Replace is passed by reference, so any value Word writes into it reaches the caller's
        /// variable.
        /// </summary>
        public void Select(ref object Replace)
        {
            m_obj.Select( ref Replace );
        }

        public void SetShapesDefaultProperties()
        {
            m_obj.SetShapesDefaultProperties();
        }

        public Framework.Word.ShadowFormat Shadow
        {
            get
            {
                return ShadowFormat.Create( m_obj.Shadow );
            }
        }

        public Framework.Word.TextEffectFormat TextEffect
        {
            get
            {
                return TextEffectFormat.Create( m_obj.TextEffect );
            }
        }

        public Framework.Word.TextFrame TextFrame
        {
            get
            {
                return Word.TextFrame.Create( m_obj.TextFrame );
            }
        }

        public Framework.Word.ThreeDFormat ThreeD
        {
            get
            {
                return ThreeDFormat.Create( m_obj.ThreeD );
            }
        }

        public float Top
        {
            get
            {
                return m_obj.Top;
            }
            set
            {
                m_obj.Top = value;
            }
        }

        public Framework.Core.MsoShapeType Type
        {
            get
            {
                return (Framework.Core.MsoShapeType)m_obj.Type;
            }
        }

        /// <summary>
        /// Word ungroups the shape, and the resulting shapes come back together as one ShapeRange
        /// wrapper.
        /// </summary>
        public Framework.Word.ShapeRange Ungroup()
        {
            return ShapeRange.Create( m_obj.Ungroup() );
        }

        public Framework.Core.MsoTriState VerticalFlip
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.VerticalFlip;
            }
        }

        /// <summary>
        /// The vertex data is returned as the raw object Word gives, with no wrapping or
        /// conversion.
        /// </summary>
        public object Vertices
        {
            get
            {
                return m_obj.Vertices;
            }
        }

        public Framework.Core.MsoTriState Visible
        {
            get
            {
                return (Framework.Core.MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public float Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                m_obj.Width = value;
            }
        }

        public Framework.Word.WrapFormat WrapFormat
        {
            get
            {
                return Word.WrapFormat.Create( m_obj.WrapFormat );
            }
        }

        /// <summary>
        /// The z-order command is cast by number to the Office Core enum before it is forwarded.
        /// </summary>
        public void ZOrder(Framework.Core.MsoZOrderCmd ZOrderCmd)
        {
            m_obj.ZOrder( (Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd );
        }

        public int ZOrderPosition
        {
            get
            {
                return m_obj.ZOrderPosition;
            }
        }

        #endregion
    }
    /// <summary>
    /// Wrapper for a single node of a shape's path, exposing its editing type, segment type and
    /// points. It uses the same registry and factory pattern as the other wrappers.
    /// </summary>
    public class ShapeNode : Framework.IWrapperObject, Framework.Word.ShapeNode
    {
        static WrapperDictionary<ShapeNode> s_Instances = new WrapperDictionary<ShapeNode>();

        /// <summary>
        /// A null node gives null. Otherwise an existing wrapper is reused when Find returns one,
        /// and a new one is built when it does not.
        /// </summary>
        public static ShapeNode Create(Microsoft.Office.Interop.Word.ShapeNode obj)
        {
            ShapeNode o = null;
            if( obj != null )
            {
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    o = new ShapeNode( obj, key );
                }
            }
            return o;
        }

        public static ShapeNode Create(object obj)
        {
            // A value that is not an Interop ShapeNode goes through an "as" cast, which returns an
            // existing wrapper or null.
            if( !( obj is Microsoft.Office.Interop.Word.ShapeNode ) )
                return obj as ShapeNode;
            return Create( obj as Microsoft.Office.Interop.Word.ShapeNode );
        }

        private Microsoft.Office.Interop.Word.ShapeNode m_obj;
        private WeakWrapper<ShapeNode> m_WeakWrapper;

        private ShapeNode(Microsoft.Office.Interop.Word.ShapeNode obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ShapeNode>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        ~ShapeNode()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region ShapeNode Members

        public Framework.Word.Application Application
        {
            get
            {
                return Word.Application.Create( m_obj.Application );
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public Framework.Core.MsoEditingType EditingType
        {
            get
            {
                return (Framework.Core.MsoEditingType)m_obj.EditingType;
            }
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// The point data is returned as the raw object Word provides, with no conversion.
        /// </summary>
        public object Points
        {
            get
            {
                return m_obj.Points;
            }
        }

        public Framework.Core.MsoSegmentType SegmentType
        {
            get
            {
                return (Framework.Core.MsoSegmentType)m_obj.SegmentType;
            }
        }

        #endregion
    }
    /// <summary>
    /// Wrapper for a shape's node collection. It supports indexed lookup, snapshot enumeration and
    /// node editing by index.
    /// </summary>
    public class ShapeNodes : Framework.IWrapperObject, Framework.Word.ShapeNodes
    {
        static WrapperDictionary<ShapeNodes> s_Instances = new WrapperDictionary<ShapeNodes>();

        /// <summary>
        /// A null collection gives null. Otherwise Find is tried first and construction runs only
        /// when nothing is registered under the key.
        /// </summary>
        public static ShapeNodes Create(Microsoft.Office.Interop.Word.ShapeNodes obj)
        {
            ShapeNodes o = null;
            if( obj != null )
            {
                WeakKey key = new WeakKey( obj );
                o = s_Instances.Find( key );
                if( o == null )
                {
                    o = new ShapeNodes( obj, key );
                }
            }
            return o;
        }

        public static ShapeNodes Create(object obj)
        {
            if( !( obj is Microsoft.Office.Interop.Word.ShapeNodes ) )
                return obj as ShapeNodes;
            return Create( obj as Microsoft.Office.Interop.Word.ShapeNodes );
        }

        private Microsoft.Office.Interop.Word.ShapeNodes m_obj;
        private WeakWrapper<ShapeNodes> m_WeakWrapper;
        /// <summary>
        /// Holds the list from the most recent GetEnumerator call; each call overwrites it.
        /// </summary>
        private List<ShapeNode> m_Enumerable;

        private ShapeNodes(Microsoft.Office.Interop.Word.ShapeNodes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ShapeNodes>( key, this );
            s_Instances.Add( m_WeakWrapper );
        }

        ~ShapeNodes()
        {
            s_Instances.Remove( m_WeakWrapper );
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region ShapeNodes Members

        public Framework.Word.Application Application
        {
            get
            {
                return Word.Application.Create( m_obj.Application );
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public void Delete(int Index)
        {
            m_obj.Delete( Index );
        }

        /// <summary>
        /// Index is passed by reference straight to Word's Item. The node Word returns is wrapped
        /// by ShapeNode.Create, which also consults the registry.
        /// </summary>
        public Prirevia.Office.Framework.Word.ShapeNode get_Item(ref object Index)
        {
            return ShapeNode.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Copies every node into a fresh list of wrappers and returns that list's enumerator.
        /// Nodes inserted or deleted later are not seen by that enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<ShapeNode>();
            foreach( Microsoft.Office.Interop.Word.ShapeNode item in m_obj )
            {
                m_Enumerable.Add( ShapeNode.Create( item ) );
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// The segment and editing types are cast by number to the Office Core enums. Index and all
        /// six coordinates are passed unchanged.
        /// </summary>
        public void Insert(int Index, Framework.Core.MsoSegmentType SegmentType, Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3)
        {
            m_obj.Insert( Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType, (Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1, X2, Y2, X3, Y3 );
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// This method and the two setters below all take the node Index first and forward it
        /// untouched to the COM collection.
        /// </summary>
        public void SetEditingType(int Index, Framework.Core.MsoEditingType EditingType)
        {
            m_obj.SetEditingType( Index, (Microsoft.Office.Core.MsoEditingType)EditingType );
        }

        public void SetPosition(int Index, float X1, float Y1)
        {
            m_obj.SetPosition( Index, X1, Y1 );
        }

        public void SetSegmentType(int Index, Framework.Core.MsoSegmentType SegmentType)
        {
            m_obj.SetSegmentType( Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType );
        }

        #endregion
    }
}
