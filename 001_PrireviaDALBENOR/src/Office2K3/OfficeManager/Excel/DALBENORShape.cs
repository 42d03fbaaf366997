/*
 * Wraps one framework Excel shape and forwards nearly every property and method straight to it,
 * adding no state of its own. Only BottomRightCell and TopLeftCell do more: they switch the
 * current thread's culture to OfficeUtils.EN_US_Culture for the read and put the previous culture
 * back in a finally block. Instances come from the constructor or the static CreateShape factory.
 * ExcelShape can replace the wrapped shape later, and because every member reads m_shape at call
 * time, the swap takes effect on the very next call.
 */
using System;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.Core;
using System.Globalization;
using System.Threading;
using Adjustments = Prirevia.Office.Framework.Excel.Adjustments;
using CalloutFormat = Prirevia.Office.Framework.Excel.CalloutFormat;
using ConnectorFormat = Prirevia.Office.Framework.Excel.ConnectorFormat;
using DiagramNode = Prirevia.Office.Framework.Excel.DiagramNode;
using FillFormat = Prirevia.Office.Framework.Excel.FillFormat;
using GroupShapes = Prirevia.Office.Framework.Excel.GroupShapes;
using LineFormat = Prirevia.Office.Framework.Excel.LineFormat;
using PictureFormat = Prirevia.Office.Framework.Excel.PictureFormat;
using ShadowFormat = Prirevia.Office.Framework.Excel.ShadowFormat;
using Shape = Prirevia.Office.Framework.Excel.Shape;
using ShapeNodes = Prirevia.Office.Framework.Excel.ShapeNodes;
using ShapeRange = Prirevia.Office.Framework.Excel.ShapeRange;
using TextEffectFormat = Prirevia.Office.Framework.Excel.TextEffectFormat;
using TextFrame = Prirevia.Office.Framework.Excel.TextFrame;
using ThreeDFormat = Prirevia.Office.Framework.Excel.ThreeDFormat;

namespace Prirevia.DALBENOR.Office2K3.OfficeManager.Excel
{
    /// <summary>
    /// Thin wrapper whose only state is the wrapped shape. It has no Dispose or release logic, so
    /// nothing here frees the object beneath m_shape.
    /// </summary>
    public class DALBENORShape
    {
        /// <summary>
        /// The single target of every member. Neither the constructor nor the ExcelShape setter
        /// rejects null, and with null stored any member access throws NullReferenceException.
        /// </summary>
        private Shape m_shape;

        /// <summary>
        /// Same as calling the constructor. Each call builds a new wrapper, and the class does not
        /// override Equals, so two wrappers over one shape compare unequal.
        /// </summary>
        public static DALBENORShape CreateShape(Shape shape)
        {
            return new DALBENORShape(shape);
        }

        /// <summary>
        /// Setting this redirects all later calls to the new shape. Objects already fetched through
        /// this wrapper, such as a FillFormat from Fill or a LineFormat from Line, still belong to
        /// the shape they came from.
        /// </summary>
        public Shape ExcelShape
        {
            get
            {
                return m_shape;
            }
            set
            {
                m_shape = value;
            }
        }

        /// <summary>
        /// Stores the shape as given, with no validation or copying.
        /// </summary>
        public DALBENORShape(Shape shape)
        {
            this.m_shape = shape;
        }

        /// <summary>
        /// Saves the thread culture, switches to EN_US_Culture, and reads the cell. The finally
        /// block restores the saved culture even when the read throws. The return value is computed
        /// before finally runs, so callers get the result read under the switched culture. For
        /// example, a thread running under de-DE does the read under EN_US_Culture and is back on
        /// de-DE when the getter returns. The change touches only the current thread, not other
        /// threads.
        /// </summary>
        public Range BottomRightCell
        {
            get
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try { return this.m_shape.BottomRightCell; }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            }
        }

        /// <summary>
        /// Uses the same save, switch and restore pattern as BottomRightCell, so both cell anchors
        /// are read under the same culture. Any new member that needs this handling should copy the
        /// whole pattern, including the finally restore, or the thread keeps the switched culture.
        /// </summary>
        public Range TopLeftCell
        {
            get
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try { return this.m_shape.TopLeftCell; }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            }
        }

        /// <summary>
        /// Top and Width, like the other geometry members below, forward without the culture switch
        /// used by the two cell getters.
        /// </summary>
        public float Top
        {
            get { return this.m_shape.Top; }
            set { this.m_shape.Top = value; }
        }
        public float Width
        {
            get { return this.m_shape.Width; }
            set { this.m_shape.Width = value; }
        }
        public Adjustments Adjustments
        {
            get { return m_shape.Adjustments; }
        }
        public XlCreator Creator
        {
            get { return m_shape.Creator; }
        }
        /// <summary>
        /// All three arguments pass through unchanged. Scale is typed object, so whatever the
        /// caller supplies, including null, reaches the wrapped shape as is.
        /// </summary>
        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
        {
            m_shape.ScaleHeight(Factor, RelativeToOriginalSize, Scale);
        }
        public MsoAutoShapeType AutoShapeType
        {
            get { return m_shape.AutoShapeType; }
            set { m_shape.AutoShapeType = value; }
        }
        public void CanvasCropRight(float Increment)
        {
            m_shape.CanvasCropRight(Increment);
        }
        public CalloutFormat Callout
        {
            get { return m_shape.Callout; }
        }
        public MsoTriState HasDiagram
        {
            get { return m_shape.HasDiagram; }
        }
        public FillFormat Fill
        {
            get { return m_shape.Fill; }
        }
        public ThreeDFormat ThreeD
        {
            get { return m_shape.ThreeD; }
        }
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            m_shape.ZOrder(ZOrderCmd);
        }
        public MsoTriState HorizontalFlip
        {
            get { return m_shape.HorizontalFlip; }
        }
        /// <summary>
        /// Copy and Cut act through the wrapped shape only; the wrapper records nothing about the
        /// operation.
        /// </summary>
        public void Copy()
        {
            m_shape.Copy();
        }
        /// <summary>
        /// Returns the raw framework Shape, not a DALBENORShape. Pass it to CreateShape if wrapper
        /// behaviour, such as the culture handling on the cell getters, is needed.
        /// </summary>
        public Shape ParentGroup
        {
            get { return m_shape.ParentGroup; }
        }
        public string AlternativeText
        {
            get { return m_shape.AlternativeText; }
            set { m_shape.AlternativeText = value; }
        }
        public GroupShapes GroupItems
        {
            get { return m_shape.GroupItems; }
        }
        /// <summary>
        /// Typed object, so callers must cast to whatever type the wrapped shape actually returns.
        /// </summary>
        public object DrawingObject
        {
            get { return m_shape.DrawingObject; }
        }
        public int ID
        {
            get { return m_shape.ID; }
        }
        public OLEFormat OLEFormat
        {
            get { return m_shape.OLEFormat; }
        }
        public ShadowFormat Shadow
        {
            get { return m_shape.Shadow; }
        }
        public int ConnectionSiteCount
        {
            get { return m_shape.ConnectionSiteCount; }
        }
        public LineFormat Line
        {
            get { return m_shape.Line; }
        }
        public string Name
        {
            get { return m_shape.Name; }
            set { m_shape.Name = value; }
        }
        public void RerouteConnections()
        {
            m_shape.RerouteConnections();
        }
        public float Left
        {
            get { return m_shape.Left; }
            set { m_shape.Left = value; }
        }
        public float Height
        {
            get { return m_shape.Height; }
            set { m_shape.Height = value; }
        }
        public Script Script
        {
            get { return m_shape.Script; }
        }
        public CanvasShapes CanvasItems
        {
            get { return m_shape.CanvasItems; }
        }
        public object Vertices
        {
            get { return m_shape.Vertices; }
        }
        public MsoTriState VerticalFlip
        {
            get { return m_shape.VerticalFlip; }
        }
        public int ZOrderPosition
        {
            get { return m_shape.ZOrderPosition; }
        }
        public void Flip(MsoFlipCmd FlipCmd)
        {
            m_shape.Flip(FlipCmd);
        }
        public void IncrementLeft(float Increment)
        {
            m_shape.IncrementLeft(Increment);
        }
        public MsoTriState LockAspectRatio
        {
            get { return m_shape.LockAspectRatio; }
            set { m_shape.LockAspectRatio = value; }
        }
        public MsoTriState Child
        {
            get { return m_shape.Child; }
        }
        public bool Locked
        {
            get { return m_shape.Locked; }
            set { m_shape.Locked = value; }
        }
        /// <summary>
        /// The copy comes back unwrapped, as a framework Shape; this wrapper still points at the
        /// original shape.
        /// </summary>
        public Shape Duplicate()
        {
            return m_shape.Duplicate();
        }
        public TextEffectFormat TextEffect
        {
            get { return m_shape.TextEffect; }
        }
        /// <summary>
        /// Returns the raw ShapeRange. m_shape is not updated, so this wrapper keeps referring to
        /// the same shape object after the call.
        /// </summary>
        public ShapeRange Ungroup()
        {
            return m_shape.Ungroup();
        }
        public void CanvasCropBottom(float Increment)
        {
            m_shape.CanvasCropBottom(Increment);
        }
        public void CanvasCropTop(float Increment)
        {
            m_shape.CanvasCropTop(Increment);
        }
        public void IncrementTop(float Increment)
        {
            m_shape.IncrementTop(Increment);
        }
        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
        {
            m_shape.ScaleWidth(Factor, RelativeToOriginalSize, Scale);
        }
        /// <summary>
        /// Replace is passed through as an object without any defaulting or conversion.
        /// </summary>
        public void Select(object Replace)
        {
            m_shape.Select(Replace);
        }
        public ControlFormat ControlFormat
        {
            get { return m_shape.ControlFormat; }
        }
        public void CanvasCropLeft(float Increment)
        {
            m_shape.CanvasCropLeft(Increment);
        }
        public Hyperlink Hyperlink
        {
            get { return m_shape.Hyperlink; }
        }
        public Application Application
        {
            get { return m_shape.Application; }
        }
        public XlPlacement Placement
        {
            get { return m_shape.Placement; }
            set { m_shape.Placement = value; }
        }
        /// <summary>
        /// Both arguments are untyped objects handed on unchanged, so their validity is decided by
        /// the wrapped shape.
        /// </summary>
        public void CopyPicture(object Appearance, object Format)
        {
            m_shape.CopyPicture(Appearance, Format);
        }
        public LinkFormat LinkFormat
        {
            get { return m_shape.LinkFormat; }
        }
        public MsoTriState Visible
        {
            get { return m_shape.Visible; }
            set { m_shape.Visible = value; }
        }
        public void PickUp()
        {
            m_shape.PickUp();
        }
        public float Rotation
        {
            get { return m_shape.Rotation; }
            set { m_shape.Rotation = value; }
        }
        public void Apply()
        {
            m_shape.Apply();
        }
        public ShapeNodes Nodes
        {
            get { return m_shape.Nodes; }
        }
        public MsoTriState Connector
        {
            get { return m_shape.Connector; }
        }
        public MsoTriState HasDiagramNode
        {
            get { return m_shape.HasDiagramNode; }
        }
        public ConnectorFormat ConnectorFormat
        {
            get { return m_shape.ConnectorFormat; }
        }
        public void Cut()
        {
            m_shape.Cut();
        }
        public TextFrame TextFrame
        {
            get { return m_shape.TextFrame; }
        }
        /// <summary>
        /// Deletes through the wrapped shape but leaves m_shape set. Later calls on this wrapper
        /// still go to the deleted shape object rather than failing here.
        /// </summary>
        public void Delete()
        {
            m_shape.Delete();
        }
        public Diagram Diagram
        {
            get { return m_shape.Diagram; }
        }
        public MsoShapeType Type
        {
            get { return m_shape.Type; }
        }
        public void SetShapesDefaultProperties()
        {
            m_shape.SetShapesDefaultProperties();
        }
        public string OnAction
        {
            get { return m_shape.OnAction; }
            set { m_shape.OnAction = value; }
        }
        public MsoBlackWhiteMode BlackWhiteMode
        {
            get { return m_shape.BlackWhiteMode; }
            set { m_shape.BlackWhiteMode = value; }
        }
        public void IncrementRotation(float Increment)
        {
            m_shape.IncrementRotation(Increment);
        }
        public PictureFormat PictureFormat
        {
            get { return m_shape.PictureFormat; }
        }
        public DiagramNode DiagramNode
        {
            get { return m_shape.DiagramNode; }
        }
        public XlFormControl FormControlType
        {
            get { return m_shape.FormControlType; }
        }

        /// <summary>
        /// Exposes the object beneath the wrapped shape for calls this class does not forward. It
        /// is returned without the culture switch, so culture-sensitive reads made through it run
        /// under whatever culture the thread already has.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_shape.UnderlyingCOMObject;
            }
        }
    }
}
