/*
 * Declares the contract for a group of drawing shapes handled as one unit: position, size,
 * formatting, alignment and structure. Detailed formatting is reached by moving from the range to
 * other interfaces in this namespace, such as FillFormat, LineFormat, ShadowFormat and TextFrame.
 * Tri-state values and shape enums come from the Core namespace through the Cog alias. Calls that
 * restructure shapes return a result instead of void: Duplicate and Ungroup give a ShapeRange, and
 * Group and Regroup give a single Shape. Callers that go on working after such a call should use
 * the returned object.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface ShapeRange
    {
        /// <summary>
        /// _Default and Item have the same signature: each takes an object-typed Index and returns
        /// one Shape.
        /// </summary>
        Shape _Default(object Index);

        Adjustments Adjustments { get; }


        void Align(Cog.MsoAlignCmd AlignCmd, Cog.MsoTriState RelativeTo);


        string AlternativeText { get; set; }


        Application Application { get; }

        void Apply();

        Cog.MsoAutoShapeType AutoShapeType { get; set; }

        Cog.MsoBlackWhiteMode BlackWhiteMode { get; set; }

        CalloutFormat Callout { get; }

        /// <summary>
        /// Each of the four CanvasCrop methods takes one float Increment for its own side.
        /// </summary>
        void CanvasCropBottom(float Increment);

        void CanvasCropLeft(float Increment);

        void CanvasCropRight(float Increment);

        void CanvasCropTop(float Increment);

        Cog.CanvasShapes CanvasItems { get; }

        Cog.MsoTriState Child { get; }

        int ConnectionSiteCount { get; }

        Cog.MsoTriState Connector { get; }

        ConnectorFormat ConnectorFormat { get; }

        int Count { get; }

        XlCreator Creator { get; }

        void Delete();

        Diagram Diagram { get; }

        DiagramNode DiagramNode { get; }

        void Distribute(Cog.MsoDistributeCmd DistributeCmd, Cog.MsoTriState RelativeTo);

        /// <summary>
        /// Duplicate returns a ShapeRange, so code that wants to keep working on the copy must hold
        /// on to the returned value.
        /// </summary>
        ShapeRange Duplicate();

        bool Equals(object x);

        FillFormat Fill { get; }

        void Flip(Cog.MsoFlipCmd FlipCmd);

        IEnumerator GetEnumerator();

        int GetHashCode();

        /// <summary>
        /// Group returns one Shape, while Ungroup further down returns a ShapeRange. Going back and
        /// forth between the two changes which type the caller holds.
        /// </summary>
        Shape Group();

        GroupShapes GroupItems { get; }

        Cog.MsoTriState HasDiagram { get; }

        Cog.MsoTriState HasDiagramNode { get; }

        float Height { get; set; }

        Cog.MsoTriState HorizontalFlip { get; }

        int ID { get; }

        /// <summary>
        /// IncrementLeft, IncrementRotation and IncrementTop each take a float Increment. Left, Top
        /// and Rotation can also be set directly as properties.
        /// </summary>
        void IncrementLeft(float Increment);

        void IncrementRotation(float Increment);

        void IncrementTop(float Increment);

        Shape Item(object Index);

        float Left { get; set; }

        LineFormat Line { get; }

        Cog.MsoTriState LockAspectRatio { get; set; }

        string Name { get; set; }

        ShapeNodes Nodes { get; }

        Shape ParentGroup { get; }

        void PickUp();

        PictureFormat PictureFormat { get; }

        Shape Regroup();

        void RerouteConnections();

        float Rotation { get; set; }

        /// <summary>
        /// ScaleHeight and ScaleWidth share one shape: a float Factor, a tri-state
        /// RelativeToOriginalSize and an object-typed Scale.
        /// </summary>
        void ScaleHeight(float Factor, Cog.MsoTriState RelativeToOriginalSize, object Scale);

        void ScaleWidth(float Factor, Cog.MsoTriState RelativeToOriginalSize, object Scale);

        void Select(object Replace);

        void SetShapesDefaultProperties();

        ShadowFormat Shadow { get; }

        TextEffectFormat TextEffect { get; }

        TextFrame TextFrame { get; }

        ThreeDFormat ThreeD { get; }

        float Top { get; set; }

        Cog.MsoShapeType Type { get; }

        /// <summary>
        /// UnderlyingCOMObject is typed as object, so a caller that needs a specific type must cast
        /// it.
        /// </summary>
        object UnderlyingCOMObject { get; }

        ShapeRange Ungroup();

        Cog.MsoTriState VerticalFlip { get; }

        object Vertices { get; }

        Cog.MsoTriState Visible { get; set; }

        float Width { get; set; }

        void ZOrder(Cog.MsoZOrderCmd ZOrderCmd);

        int ZOrderPosition { get; }
    }
}
