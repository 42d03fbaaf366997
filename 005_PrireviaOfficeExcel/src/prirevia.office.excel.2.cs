/*
 * Wraps Excel interop drawing objects (shadow formats, shapes, shape nodes, node collections and
 * shape ranges) behind the framework interfaces, and forwards each member to the COM object held
 * in m_obj. Every class follows the same pattern. A static Create looks up an existing wrapper in
 * a per-class static WrapperDictionary and builds a new one only when the lookup misses. The
 * private constructor registers the new instance, and the finalizer removes that registration.
 * Members that return other interop objects pass them through the matching wrapper's Create, so
 * callers always get wrappers back. Enum values cross between framework and interop enums by
 * explicit numeric casts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Excel;

namespace Prirevia.Office.Excel {

    /// <summary>
    /// Adapts an interop ShadowFormat to the framework interface; reads and writes go straight to
    /// m_obj with no caching, so every access reaches Excel.
    /// </summary>
    public/*IWrapperObject*/ class ShadowFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ShadowFormat
        {
        
        /// <summary>
        /// Returns the wrapper already registered for obj, or a new one; a null obj gives null.
        /// Example: two calls with the same COM object. The first finds nothing, then constructs
        /// and registers a wrapper. The second gets that same instance back from Find, as long as
        /// the first is still registered.
        /// </summary>
        public static Prirevia.Office.Excel.ShadowFormat Create(Microsoft.Office.Interop.Excel.ShadowFormat obj)
                {
                ShadowFormat wrapper=null;
                if (obj!=null)
                    {
                    // The key is built once and serves both the lookup and, on a miss, the
                    // registration done inside the constructor.
                    WeakKey key=new WeakKey(obj);
                    wrapper=s_Instances.Find(key);
                    // Only a miss builds a wrapper; the constructor adds the dictionary entry
                    // itself, so Create never calls Add.
                    if (wrapper==null)
                        {
                        wrapper=new ShadowFormat(obj, key);
                        }
                    }
                return wrapper;
                }
                
        /// <summary>
        /// Accepts an untyped value. A COM ShadowFormat goes through the typed overload, and an
        /// object that is already this wrapper comes back unchanged. Anything else, null included,
        /// yields null because the as-cast fails.
        /// </summary>
        public static Prirevia.Office.Excel.ShadowFormat Create(object obj)
            {
            if (!(obj is Microsoft.Office.Interop.Excel.ShadowFormat))
                return(obj as ShadowFormat);
            return Create(obj as Microsoft.Office.Interop.Excel.ShadowFormat);
            }

        /// <summary>
        /// Private so instances come only through Create, after its lookup has missed.
        /// </summary>
        private ShadowFormat(Microsoft.Office.Interop.Excel.ShadowFormat obj, WeakKey key)
            {
            // Pairs the lookup key with this instance; the pair is kept in a field so the
            // finalizer can remove exactly the entry added here.
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Excel.ShadowFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
            m_obj = obj;
            }

        /// <summary>
        /// Runs on the finalizer thread once the wrapper is unreachable and drops its dictionary
        /// entry, so a later Create for the same COM object builds a fresh wrapper.
        /// </summary>
        ~ShadowFormat()
            {
            s_Instances.Remove(m_WeakWrapper);
            }
        
        
        /// <summary>
        /// The raw interop object; other wrappers' setters use it to unwrap framework arguments, as
        /// ForeColor does below.
        /// </summary>
        public object UnderlyingCOMObject
            {
            get { return m_obj; }
            }
        /// <summary>
        /// Returned as a plain object, unlike Shape.Application, which wraps it.
        /// </summary>
        public object Application
            {
            get
                {
                return m_obj.Application;                  }
            }


        /// <summary>
        /// Returned as a raw int, whereas Shape and ShapeRange cast Creator to XlCreator.
        /// </summary>
        public int Creator
            {
            get
                {
                return m_obj.Creator;                  }
            }


        /// <summary>
        /// The getter wraps the COM color format through ColorFormat.Create. The setter unwraps the
        /// incoming framework object, so value must be non-null. If its UnderlyingCOMObject is not
        /// an interop ColorFormat, the as-cast passes null to Excel.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ColorFormat ForeColor
            {
            get
                {
                return ColorFormat.Create(m_obj.ForeColor);                  }
            set
                {
                m_obj.ForeColor = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.ColorFormat;                    }
            }


        /// <summary>
        /// Shifts the shadow relative to its current offset, so the result depends on the prior
        /// value. Example: with OffsetX at 3, IncrementOffsetX(2) leaves it at 5.
        /// </summary>
        public void IncrementOffsetX(float Increment)
            {
                m_obj.IncrementOffsetX(Increment);
            }


        public void IncrementOffsetY(float Increment)
            {
                m_obj.IncrementOffsetY(Increment);
            }


        /// <summary>
        /// Converted by numeric value between the framework and Office MsoTriState; C# enum casts
        /// do not check range, so any number on one side arrives unchanged on the other.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Obscured
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Obscured;                  }
            set
                {
                m_obj.Obscured = (Microsoft.Office.Core.MsoTriState)value;                    }
            }


        /// <summary>
        /// A plain float pass-through with no checks on this side; Excel applies whatever limits it
        /// has.
        /// </summary>
        public float OffsetX
            {
            get
                {
                return m_obj.OffsetX;                  }
            set
                {
                m_obj.OffsetX = value;                    }
            }


        public float OffsetY
            {
            get
                {
                return m_obj.OffsetY;                  }
            set
                {
                m_obj.OffsetY = value;                    }
            }


        /// <summary>
        /// Forwarded unchanged in both directions; any range checking is left to Excel.
        /// </summary>
        public float Transparency
            {
            get
                {
                return m_obj.Transparency;                  }
            set
                {
                m_obj.Transparency = value;                    }
            }


        /// <summary>
        /// Both directions cast by number between the framework and Office MsoShadowType enums.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoShadowType Type
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoShadowType)m_obj.Type;                  }
            set
                {
                m_obj.Type = (Microsoft.Office.Core.MsoShadowType)value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Visible
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;                  }
            set
                {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;                    }
            }

/// <summary>
/// The wrapped interop object, set in the constructor and read by every member; no member checks it
/// for null before use.
/// </summary>
private Microsoft.Office.Interop.Excel.ShadowFormat m_obj = null;
/// <summary>
/// Shared by all ShadowFormat wrappers in the process: Create reads it, the constructor adds to it
/// and the finalizer removes from it.
/// </summary>
private static WrapperDictionary<ShadowFormat> s_Instances = new WrapperDictionary<ShadowFormat>();
/// <summary>
/// This instance's own registration entry, kept so the finalizer removes the same object the
/// constructor added.
/// </summary>
private WeakWrapper<ShadowFormat> m_WeakWrapper;
}
}
namespace Prirevia.Office.Excel {

    /// <summary>
    /// Wraps one interop Shape. Most members forward a single call or property. Members returning
    /// interop objects wrap them. The two cell-position getters and OnAction run inside a
    /// USCultureSwitcher scope.
    /// </summary>
    public/*IWrapperObject*/ class Shape : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Shape
        {
        
        /// <summary>
        /// Same lookup-or-build logic as ShadowFormat.Create, but against Shape's own dictionary,
        /// so Shape and ShapeRange wrappers never share entries.
        /// </summary>
        public static Prirevia.Office.Excel.Shape Create(Microsoft.Office.Interop.Excel.Shape obj)
                {
                Shape wrapper=null;
                if (obj!=null)
                    {
                    WeakKey key=new WeakKey(obj);
                    wrapper=s_Instances.Find(key);
                    if (wrapper==null)
                        {
                        wrapper=new Shape(obj, key);
                        }
                    }
                return wrapper;
                }
                
        /// <summary>
        /// Lets callers pass either a COM Shape or an existing Shape wrapper; other types and null
        /// yield null.
        /// </summary>
        public static Prirevia.Office.Excel.Shape Create(object obj)
            {
            if (!(obj is Microsoft.Office.Interop.Excel.Shape))
                return(obj as Shape);
            return Create(obj as Microsoft.Office.Interop.Excel.Shape);
            }

        /// <summary>
        /// Reached only from Create; it registers the instance before storing the COM reference.
        /// </summary>
        private Shape(Microsoft.Office.Interop.Excel.Shape obj, WeakKey key)
            {
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Excel.Shape>(key, this);
            s_Instances.Add(m_WeakWrapper);
            m_obj = obj;
            }

        /// <summary>
        /// Removes this wrapper's entry when the garbage collector finalizes it.
        /// </summary>
        ~Shape()
            {
            s_Instances.Remove(m_WeakWrapper);
            }
        
        
        public object UnderlyingCOMObject
            {
            get { return m_obj; }
            }
        /// <summary>
        /// Wrapped through Adjustments.Create, so the result shares that class's lookup table.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Adjustments Adjustments
            {
            get
                {
                return Prirevia.Office.Excel.Adjustments.Create(m_obj.Adjustments);                  }
            }


        public string AlternativeText
            {
            get
                {
                return m_obj.AlternativeText;                  }
            set
                {
                m_obj.AlternativeText = value;                    }
            }


        /// <summary>
        /// Wrapped through Application.Create rather than returned raw, unlike
        /// ShadowFormat.Application.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
            {
            get
                {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);                  }
            }


        /// <summary>
        /// Applies formatting that PickUp earlier copied from a shape; calling it without a prior
        /// PickUp leaves the outcome to Excel.
        /// </summary>
        public void Apply()
            {
                m_obj.Apply();
            }


        public Prirevia.Office.Framework.Core.MsoAutoShapeType AutoShapeType
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType;                  }
            set
                {
                m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoBlackWhiteMode BlackWhiteMode
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoBlackWhiteMode)m_obj.BlackWhiteMode;                  }
            set
                {
                m_obj.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value;                    }
            }


        /// <summary>
        /// The COM read and the Range wrapping both happen inside the USCultureSwitcher scope. The
        /// using block disposes the switcher as the return leaves it, even if Excel throws.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range BottomRightCell
            {
            get
                {
                using (new USCultureSwitcher())
                    {
                    return Range.Create(m_obj.BottomRightCell);                      }
                    }
            }


        public Prirevia.Office.Framework.Excel.CalloutFormat Callout
            {
            get
                {
                return CalloutFormat.Create(m_obj.Callout);                  }
            }


        /// <summary>
        /// Forwarded unchanged; the increment is not checked here.
        /// </summary>
        public void CanvasCropBottom(float Increment)
            {
                m_obj.CanvasCropBottom(Increment);
            }


        public void CanvasCropLeft(float Increment)
            {
                m_obj.CanvasCropLeft(Increment);
            }


        public void CanvasCropRight(float Increment)
            {
                m_obj.CanvasCropRight(Increment);
            }


        public void CanvasCropTop(float Increment)
            {
                m_obj.CanvasCropTop(Increment);
            }


        /// <summary>
        /// Wrapped by the Office Core CanvasShapes wrapper rather than an Excel one, matching the
        /// framework Core return type.
        /// </summary>
        public Prirevia.Office.Framework.Core.CanvasShapes CanvasItems
            {
            get
                {
                return Prirevia.Office.Core.CanvasShapes.Create(m_obj.CanvasItems);                  }
            }


        /// <summary>
        /// Read-only tri-state cast by number from the Office enum.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Child
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Child;                  }
            }


        public int ConnectionSiteCount
            {
            get
                {
                return m_obj.ConnectionSiteCount;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Connector
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Connector;                  }
            }


        public Prirevia.Office.Framework.Excel.ConnectorFormat ConnectorFormat
            {
            get
                {
                return Prirevia.Office.Excel.ConnectorFormat.Create(m_obj.ConnectorFormat);                  }
            }


        public Prirevia.Office.Framework.Excel.ControlFormat ControlFormat
            {
            get
                {
                return Prirevia.Office.Excel.ControlFormat.Create(m_obj.ControlFormat);                  }
            }


        /// <summary>
        /// Passes straight to Excel.
        /// </summary>
        public void Copy()
            {
                m_obj.Copy();
            }


        /// <summary>
        /// Appearance and Format are forwarded untouched as object, so no conversion from framework
        /// enums happens here; the caller must supply values Excel accepts.
        /// </summary>
        public void CopyPicture(object Appearance, object Format)
            {
                m_obj.CopyPicture(Appearance, Format);
            }


        /// <summary>
        /// Cast by number from the interop value to the framework XlCreator enum.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
            {
            get
                {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;                  }
            }


        public void Cut()
            {
                m_obj.Cut();
            }


        /// <summary>
        /// Deletes the shape in Excel; this wrapper keeps its m_obj reference and dictionary entry
        /// until it is collected.
        /// </summary>
        public void Delete()
            {
                m_obj.Delete();
            }


        public Prirevia.Office.Framework.Excel.Diagram Diagram
            {
            get
                {
                return Prirevia.Office.Excel.Diagram.Create(m_obj.Diagram);                  }
            }


        public Prirevia.Office.Framework.Excel.DiagramNode DiagramNode
            {
            get
                {
                return Prirevia.Office.Excel.DiagramNode.Create(m_obj.DiagramNode);                  }
            }


        /// <summary>
        /// Returned as the raw object Excel gives, without wrapping.
        /// </summary>
        public object DrawingObject
            {
            get
                {
                return m_obj.DrawingObject;                  }
            }


        /// <summary>
        /// The copy comes back through this class's Create, so it is looked up and registered like
        /// any other shape.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape Duplicate()
            {
            return Create(m_obj.Duplicate());
            }


        public Prirevia.Office.Framework.Excel.FillFormat Fill
            {
            get
                {
                return FillFormat.Create(m_obj.Fill);                  }
            }


        /// <summary>
        /// The framework flip command is cast by number to the Office MsoFlipCmd before forwarding.
        /// </summary>
        public void Flip(Prirevia.Office.Framework.Core.MsoFlipCmd FlipCmd)
            {
                m_obj.Flip((Microsoft.Office.Core.MsoFlipCmd)FlipCmd);
            }


        /// <summary>
        /// Read-only; cast by number to the framework XlFormControl enum.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlFormControl FormControlType
            {
            get
                {
                return (Prirevia.Office.Framework.Excel.XlFormControl)m_obj.FormControlType;                  }
            }


        /// <summary>
        /// Wrapped through GroupShapes.Create, which returns null when Excel returns null.
        /// </summary>
        public Prirevia.Office.Framework.Excel.GroupShapes GroupItems
            {
            get
                {
                return GroupShapes.Create(m_obj.GroupItems);                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HasDiagram
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagram;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HasDiagramNode
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagramNode;                  }
            }


        /// <summary>
        /// A plain float pass-through in both directions.
        /// </summary>
        public float Height
            {
            get
                {
                return m_obj.Height;                  }
            set
                {
                m_obj.Height = value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HorizontalFlip
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HorizontalFlip;                  }
            }


        public Prirevia.Office.Framework.Excel.Hyperlink Hyperlink
            {
            get
                {
                return Prirevia.Office.Excel.Hyperlink.Create(m_obj.Hyperlink);                  }
            }


        public int ID
            {
            get
                {
                return m_obj.ID;                  }
            }


        /// <summary>
        /// Moves the shape relative to where it is now. Example: with Left at 100,
        /// IncrementLeft(-20) leaves Left at 80.
        /// </summary>
        public void IncrementLeft(float Increment)
            {
                m_obj.IncrementLeft(Increment);
            }


        /// <summary>
        /// Adds to the current rotation. Example: with Rotation at 30, IncrementRotation(45) gives
        /// 75.
        /// </summary>
        public void IncrementRotation(float Increment)
            {
                m_obj.IncrementRotation(Increment);
            }


        /// <summary>
        /// Like IncrementLeft, but adds the increment to Top.
        /// </summary>
        public void IncrementTop(float Increment)
            {
                m_obj.IncrementTop(Increment);
            }


        /// <summary>
        /// A plain float pass-through; IncrementLeft changes the same value relatively.
        /// </summary>
        public float Left
            {
            get
                {
                return m_obj.Left;                  }
            set
                {
                m_obj.Left = value;                    }
            }


        public Prirevia.Office.Framework.Excel.LineFormat Line
            {
            get
                {
                return LineFormat.Create(m_obj.Line);                  }
            }


        public Prirevia.Office.Framework.Excel.LinkFormat LinkFormat
            {
            get
                {
                return Prirevia.Office.Excel.LinkFormat.Create(m_obj.LinkFormat);                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LockAspectRatio;                  }
            set
                {
                m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;                    }
            }


        /// <summary>
        /// A plain bool, unlike most flags here, which use MsoTriState.
        /// </summary>
        public bool Locked
            {
            get
                {
                return m_obj.Locked;                  }
            set
                {
                m_obj.Locked = value;                    }
            }


        /// <summary>
        /// Forwarded unchanged in both directions.
        /// </summary>
        public string Name
            {
            get
                {
                return m_obj.Name;                  }
            set
                {
                m_obj.Name = value;                    }
            }


        public Prirevia.Office.Framework.Excel.ShapeNodes Nodes
            {
            get
                {
                return ShapeNodes.Create(m_obj.Nodes);                  }
            }


        public Prirevia.Office.Framework.Excel.OLEFormat OLEFormat
            {
            get
                {
                return Prirevia.Office.Excel.OLEFormat.Create(m_obj.OLEFormat);                  }
            }


        /// <summary>
        /// Both the getter and the setter run inside a USCultureSwitcher scope, like the
        /// cell-position getters; the string itself passes unchanged.
        /// </summary>
        public string OnAction
            {
            get
                {
                using (new USCultureSwitcher())
                    {
                    return m_obj.OnAction;                      }
                    }
            set
                {
                using (new USCultureSwitcher())
                    {
                    m_obj.OnAction = value;                        }
                    }
            }


        /// <summary>
        /// Uses this class's Create, so the parent group comes back as a Shape wrapper from the
        /// same table as other shapes.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape ParentGroup
            {
            get
                {
                return Create(m_obj.ParentGroup);                  }
            }


        /// <summary>
        /// Copies this shape's formatting for a later Apply on this or another shape.
        /// </summary>
        public void PickUp()
            {
                m_obj.PickUp();
            }


        public Prirevia.Office.Framework.Excel.PictureFormat PictureFormat
            {
            get
                {
                return Prirevia.Office.Excel.PictureFormat.Create(m_obj.PictureFormat);                  }
            }


        /// <summary>
        /// Cast to the interop Excel XlPlacement enum, not an Office Core enum, because the interop
        /// property is typed that way.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlPlacement Placement
            {
            get
                {
                return (Prirevia.Office.Framework.Excel.XlPlacement)m_obj.Placement;                  }
            set
                {
                m_obj.Placement = (Microsoft.Office.Interop.Excel.XlPlacement)value;                    }
            }


        public void RerouteConnections()
            {
                m_obj.RerouteConnections();
            }


        /// <summary>
        /// A plain float; IncrementRotation changes the same value relatively.
        /// </summary>
        public float Rotation
            {
            get
                {
                return m_obj.Rotation;                  }
            set
                {
                m_obj.Rotation = value;                    }
            }


        /// <summary>
        /// Factor goes through as a float, RelativeToOriginalSize converts by number and Scale
        /// passes untouched as object. Example: a 40-point-high shape scaled by 1.5 relative to its
        /// current size becomes 60 points high.
        /// </summary>
        public void ScaleHeight(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale)
            {
                m_obj.ScaleHeight(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, Scale);
            }


        /// <summary>
        /// Same argument handling as ScaleHeight, applied to the width.
        /// </summary>
        public void ScaleWidth(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale)
            {
                m_obj.ScaleWidth(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, Scale);
            }


        public Prirevia.Office.Framework.Core.Script Script
            {
            get
                {
                return Prirevia.Office.Core.Script.Create(m_obj.Script);                  }
            }


        /// <summary>
        /// Replace is forwarded as object without conversion.
        /// </summary>
        public void Select(object Replace)
            {
                m_obj.Select(Replace);
            }


        public void SetShapesDefaultProperties()
            {
                m_obj.SetShapesDefaultProperties();
            }


        /// <summary>
        /// Routes through ShadowFormat.Create above, so the result is registered in ShadowFormat's
        /// lookup table.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShadowFormat Shadow
            {
            get
                {
                return ShadowFormat.Create(m_obj.Shadow);                  }
            }


        public Prirevia.Office.Framework.Excel.TextEffectFormat TextEffect
            {
            get
                {
                return TextEffectFormat.Create(m_obj.TextEffect);                  }
            }


        public Prirevia.Office.Framework.Excel.TextFrame TextFrame
            {
            get
                {
                return Prirevia.Office.Excel.TextFrame.Create(m_obj.TextFrame);                  }
            }


        public Prirevia.Office.Framework.Excel.ThreeDFormat ThreeD
            {
            get
                {
                return ThreeDFormat.Create(m_obj.ThreeD);                  }
            }


        public float Top
            {
            get
                {
                return m_obj.Top;                  }
            set
                {
                m_obj.Top = value;                    }
            }


        /// <summary>
        /// Same culture-switcher scope as BottomRightCell around both the COM read and the
        /// wrapping.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range TopLeftCell
            {
            get
                {
                using (new USCultureSwitcher())
                    {
                    return Range.Create(m_obj.TopLeftCell);                      }
                    }
            }


        /// <summary>
        /// Read-only; cast by number to the framework MsoShapeType.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoShapeType Type
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoShapeType)m_obj.Type;                  }
            }


        /// <summary>
        /// The ungrouped members come back as a ShapeRange wrapper from that class's table.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeRange Ungroup()
            {
            return ShapeRange.Create(m_obj.Ungroup());
            }


        public Prirevia.Office.Framework.Core.MsoTriState VerticalFlip
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.VerticalFlip;                  }
            }


        /// <summary>
        /// Returned as the raw object from Excel, with no conversion.
        /// </summary>
        public object Vertices
            {
            get
                {
                return m_obj.Vertices;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Visible
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;                  }
            set
                {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;                    }
            }


        public float Width
            {
            get
                {
                return m_obj.Width;                  }
            set
                {
                m_obj.Width = value;                    }
            }


        /// <summary>
        /// The command converts by number to the Office MsoZOrderCmd; ZOrderPosition reflects the
        /// result afterwards.
        /// </summary>
        public void ZOrder(Prirevia.Office.Framework.Core.MsoZOrderCmd ZOrderCmd)
            {
                m_obj.ZOrder((Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd);
            }


        public int ZOrderPosition
            {
            get
                {
                return m_obj.ZOrderPosition;                  }
            }

/// <summary>
/// Interop Shape behind this wrapper; every member dereferences it directly.
/// </summary>
private Microsoft.Office.Interop.Excel.Shape m_obj = null;
/// <summary>
/// One table for all Shape wrappers, separate from ShapeRange's, even though ShapeRange hands out
/// Shape wrappers through it.
/// </summary>
private static WrapperDictionary<Shape> s_Instances = new WrapperDictionary<Shape>();
/// <summary>
/// Entry removed by the finalizer.
/// </summary>
private WeakWrapper<Shape> m_WeakWrapper;
}
}
namespace Prirevia.Office.Excel {

    /// <summary>
    /// Read-only view of one node of a shape's path; no member here writes back to Excel.
    /// </summary>
    public/*IWrapperObject*/ class ShapeNode : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ShapeNode
        {
        
        /// <summary>
        /// Same lookup-or-build logic as the other wrappers, keyed on the interop ShapeNode.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeNode Create(Microsoft.Office.Interop.Excel.ShapeNode obj)
                {
                ShapeNode wrapper=null;
                if (obj!=null)
                    {
                    WeakKey key=new WeakKey(obj);
                    wrapper=s_Instances.Find(key);
                    if (wrapper==null)
                        {
                        wrapper=new ShapeNode(obj, key);
                        }
                    }
                return wrapper;
                }
                
        /// <summary>
        /// A COM ShapeNode is wrapped, an existing ShapeNode wrapper is returned as is and anything
        /// else gives null.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeNode Create(object obj)
            {
            if (!(obj is Microsoft.Office.Interop.Excel.ShapeNode))
                return(obj as ShapeNode);
            return Create(obj as Microsoft.Office.Interop.Excel.ShapeNode);
            }

        /// <summary>
        /// Registers the new wrapper before storing the node.
        /// </summary>
        private ShapeNode(Microsoft.Office.Interop.Excel.ShapeNode obj, WeakKey key)
            {
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Excel.ShapeNode>(key, this);
            s_Instances.Add(m_WeakWrapper);
            m_obj = obj;
            }

        /// <summary>
        /// Drops this node wrapper from the table at finalization.
        /// </summary>
        ~ShapeNode()
            {
            s_Instances.Remove(m_WeakWrapper);
            }
        
        
        public object UnderlyingCOMObject
            {
            get { return m_obj; }
            }
        /// <summary>
        /// Raw object, not wrapped.
        /// </summary>
        public object Application
            {
            get
                {
                return m_obj.Application;                  }
            }


        public int Creator
            {
            get
                {
                return m_obj.Creator;                  }
            }


        /// <summary>
        /// Read-only; cast by number to the framework MsoEditingType.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoEditingType EditingType
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoEditingType)m_obj.EditingType;                  }
            }


        /// <summary>
        /// Whatever Excel returns for the node's points reaches the caller as a plain object, with
        /// no conversion.
        /// </summary>
        public object Points
            {
            get
                {
                return m_obj.Points;                  }
            }


        /// <summary>
        /// Read-only; cast by number to the framework MsoSegmentType.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoSegmentType SegmentType
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoSegmentType)m_obj.SegmentType;                  }
            }

/// <summary>
/// Interop node behind this wrapper.
/// </summary>
private Microsoft.Office.Interop.Excel.ShapeNode m_obj = null;
/// <summary>
/// Shared by all ShapeNode wrappers. ShapeNodes.Item and enumeration both fill it through
/// ShapeNode.Create.
/// </summary>
private static WrapperDictionary<ShapeNode> s_Instances = new WrapperDictionary<ShapeNode>();
private WeakWrapper<ShapeNode> m_WeakWrapper;
}
}
namespace Prirevia.Office.Excel {

    /// <summary>
    /// Collection wrapper over a shape's nodes. It edits nodes by index through Excel and hands out
    /// ShapeNode wrappers from Item and enumeration.
    /// </summary>
    public/*IWrapperObject*/ class ShapeNodes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ShapeNodes
        {
        
        /// <summary>
        /// Lookup-or-build against the ShapeNodes table; null in gives null out.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeNodes Create(Microsoft.Office.Interop.Excel.ShapeNodes obj)
                {
                ShapeNodes wrapper=null;
                if (obj!=null)
                    {
                    WeakKey key=new WeakKey(obj);
                    wrapper=s_Instances.Find(key);
                    if (wrapper==null)
                        {
                        wrapper=new ShapeNodes(obj, key);
                        }
                    }
                return wrapper;
                }
                
        /// <summary>
        /// Untyped entry point with the same three outcomes as the other wrappers' object
        /// overloads.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeNodes Create(object obj)
            {
            if (!(obj is Microsoft.Office.Interop.Excel.ShapeNodes))
                return(obj as ShapeNodes);
            return Create(obj as Microsoft.Office.Interop.Excel.ShapeNodes);
            }

        /// <summary>
        /// Constructed only after Create's lookup misses.
        /// </summary>
        private ShapeNodes(Microsoft.Office.Interop.Excel.ShapeNodes obj, WeakKey key)
            {
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Excel.ShapeNodes>(key, this);
            s_Instances.Add(m_WeakWrapper);
            m_obj = obj;
            }

        /// <summary>
        /// Removes the collection wrapper's entry at finalization.
        /// </summary>
        ~ShapeNodes()
            {
            s_Instances.Remove(m_WeakWrapper);
            }
        
        
        public object UnderlyingCOMObject
            {
            get { return m_obj; }
            }
        public object Application
            {
            get
                {
                return m_obj.Application;                  }
            }


        /// <summary>
        /// Read from Excel on every access, so it reflects Insert and Delete immediately.
        /// </summary>
        public int Count
            {
            get
                {
                return m_obj.Count;                  }
            }


        public int Creator
            {
            get
                {
                return m_obj.Creator;                  }
            }


        /// <summary>
        /// The index is forwarded unchecked. Office collections count from 1, so with Count at 5
        /// the valid indices are 1 through 5.
        /// </summary>
        public void Delete(int Index)
            {
                m_obj.Delete(Index);
            }


        /// <summary>
        /// An iterator: nothing runs until the first MoveNext, and each COM node is wrapped only
        /// when reached. The foreach casts every element to the interop ShapeNode, so an element of
        /// another type throws InvalidCastException. Items come out typed as object because the
        /// enumerator is non-generic.
        /// </summary>
        public IEnumerator GetEnumerator()
            {
            foreach (Microsoft.Office.Interop.Excel.ShapeNode obj in m_obj)
                {
                    yield return Prirevia.Office.Excel.ShapeNode.Create(obj);
                }
            }


        /// <summary>
        /// Both enums convert by number. All six coordinates are forwarded whatever the segment
        /// type, so callers pass placeholders for points they do not use.
        /// </summary>
        public void Insert(int Index, Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3)
            {
                m_obj.Insert(Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType, (Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1, X2, Y2, X3, Y3);
            }


        /// <summary>
        /// Index passes as object, so Excel decides which index forms it accepts; the result goes
        /// through ShapeNode.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeNode Item(object Index)
            {
            return ShapeNode.Create(m_obj.Item(Index));
            }


        /// <summary>
        /// Index and enum are forwarded after a numeric cast, with no range check here.
        /// </summary>
        public void SetEditingType(int Index, Prirevia.Office.Framework.Core.MsoEditingType EditingType)
            {
                m_obj.SetEditingType(Index, (Microsoft.Office.Core.MsoEditingType)EditingType);
            }


        /// <summary>
        /// Moves the node at Index to the given coordinates; Count is unchanged.
        /// </summary>
        public void SetPosition(int Index, float X1, float Y1)
            {
                m_obj.SetPosition(Index, X1, Y1);
            }


        /// <summary>
        /// Cast by number to the Office MsoSegmentType before forwarding.
        /// </summary>
        public void SetSegmentType(int Index, Prirevia.Office.Framework.Core.MsoSegmentType SegmentType)
            {
                m_obj.SetSegmentType(Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType);
            }

/// <summary>
/// Interop node collection behind this wrapper.
/// </summary>
private Microsoft.Office.Interop.Excel.ShapeNodes m_obj = null;
/// <summary>
/// Separate from ShapeNode's table; the collection and its items are tracked independently.
/// </summary>
private static WrapperDictionary<ShapeNodes> s_Instances = new WrapperDictionary<ShapeNodes>();
private WeakWrapper<ShapeNodes> m_WeakWrapper;
}
}
namespace Prirevia.Office.Excel {

    /// <summary>
    /// Wraps a set of shapes acted on together. It mirrors most Shape members, adds Align,
    /// Distribute, Group and Regroup, and hands out Shape wrappers through Item, _Default and
    /// enumeration.
    /// </summary>
    public/*IWrapperObject*/ class ShapeRange : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ShapeRange
        {
        
        /// <summary>
        /// Lookup-or-build against the ShapeRange table, the same steps as Shape.Create.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeRange Create(Microsoft.Office.Interop.Excel.ShapeRange obj)
                {
                ShapeRange wrapper=null;
                if (obj!=null)
                    {
                    WeakKey key=new WeakKey(obj);
                    wrapper=s_Instances.Find(key);
                    if (wrapper==null)
                        {
                        wrapper=new ShapeRange(obj, key);
                        }
                    }
                return wrapper;
                }
                
        /// <summary>
        /// Only a COM ShapeRange is wrapped here; a COM Shape passed to this overload yields null,
        /// because it is neither that type nor this wrapper.
        /// </summary>
        public static Prirevia.Office.Excel.ShapeRange Create(object obj)
            {
            if (!(obj is Microsoft.Office.Interop.Excel.ShapeRange))
                return(obj as ShapeRange);
            return Create(obj as Microsoft.Office.Interop.Excel.ShapeRange);
            }

        /// <summary>
        /// Registers before storing the COM range.
        /// </summary>
        private ShapeRange(Microsoft.Office.Interop.Excel.ShapeRange obj, WeakKey key)
            {
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Excel.ShapeRange>(key, this);
            s_Instances.Add(m_WeakWrapper);
            m_obj = obj;
            }

        /// <summary>
        /// Frees the range's table entry at finalization.
        /// </summary>
        ~ShapeRange()
            {
            s_Instances.Remove(m_WeakWrapper);
            }
        
        
        public object UnderlyingCOMObject
            {
            get { return m_obj; }
            }
        public Prirevia.Office.Framework.Excel.Adjustments Adjustments
            {
            get
                {
                return Prirevia.Office.Excel.Adjustments.Create(m_obj.Adjustments);                  }
            }


        /// <summary>
        /// Both arguments convert by number to their Office enums; the alignment itself is done by
        /// Excel.
        /// </summary>
        public void Align(Prirevia.Office.Framework.Core.MsoAlignCmd AlignCmd, Prirevia.Office.Framework.Core.MsoTriState RelativeTo)
            {
                m_obj.Align((Microsoft.Office.Core.MsoAlignCmd)AlignCmd, (Microsoft.Office.Core.MsoTriState)RelativeTo);
            }


        public string AlternativeText
            {
            get
                {
                return m_obj.AlternativeText;                  }
            set
                {
                m_obj.AlternativeText = value;                    }
            }


        public Prirevia.Office.Framework.Excel.Application Application
            {
            get
                {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);                  }
            }


        /// <summary>
        /// Applies formatting previously copied with PickUp to every shape in the range.
        /// </summary>
        public void Apply()
            {
                m_obj.Apply();
            }


        public Prirevia.Office.Framework.Core.MsoAutoShapeType AutoShapeType
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType;                  }
            set
                {
                m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoBlackWhiteMode BlackWhiteMode
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoBlackWhiteMode)m_obj.BlackWhiteMode;                  }
            set
                {
                m_obj.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value;                    }
            }


        public Prirevia.Office.Framework.Excel.CalloutFormat Callout
            {
            get
                {
                return CalloutFormat.Create(m_obj.Callout);                  }
            }


        public void CanvasCropBottom(float Increment)
            {
                m_obj.CanvasCropBottom(Increment);
            }


        public void CanvasCropLeft(float Increment)
            {
                m_obj.CanvasCropLeft(Increment);
            }


        public void CanvasCropRight(float Increment)
            {
                m_obj.CanvasCropRight(Increment);
            }


        public void CanvasCropTop(float Increment)
            {
                m_obj.CanvasCropTop(Increment);
            }


        public Prirevia.Office.Framework.Core.CanvasShapes CanvasItems
            {
            get
                {
                return Prirevia.Office.Core.CanvasShapes.Create(m_obj.CanvasItems);                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Child
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Child;                  }
            }


        public int ConnectionSiteCount
            {
            get
                {
                return m_obj.ConnectionSiteCount;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Connector
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Connector;                  }
            }


        public Prirevia.Office.Framework.Excel.ConnectorFormat ConnectorFormat
            {
            get
                {
                return Prirevia.Office.Excel.ConnectorFormat.Create(m_obj.ConnectorFormat);                  }
            }


        /// <summary>
        /// Read from Excel on each access; with a Count of 3, Item accepts 1 through 3.
        /// </summary>
        public int Count
            {
            get
                {
                return m_obj.Count;                  }
            }


        public Prirevia.Office.Framework.Excel.XlCreator Creator
            {
            get
                {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;                  }
            }


        public void Delete()
            {
                m_obj.Delete();
            }


        public Prirevia.Office.Framework.Excel.Diagram Diagram
            {
            get
                {
                return Prirevia.Office.Excel.Diagram.Create(m_obj.Diagram);                  }
            }


        public Prirevia.Office.Framework.Excel.DiagramNode DiagramNode
            {
            get
                {
                return Prirevia.Office.Excel.DiagramNode.Create(m_obj.DiagramNode);                  }
            }


        /// <summary>
        /// Same numeric conversion as Align, for the distribute command and its reference setting.
        /// </summary>
        public void Distribute(Prirevia.Office.Framework.Core.MsoDistributeCmd DistributeCmd, Prirevia.Office.Framework.Core.MsoTriState RelativeTo)
            {
                m_obj.Distribute((Microsoft.Office.Core.MsoDistributeCmd)DistributeCmd, (Microsoft.Office.Core.MsoTriState)RelativeTo);
            }


        /// <summary>
        /// Resolves to this class's Create, so the copies come back as a ShapeRange wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeRange Duplicate()
            {
            return Create(m_obj.Duplicate());
            }


        public Prirevia.Office.Framework.Excel.FillFormat Fill
            {
            get
                {
                return FillFormat.Create(m_obj.Fill);                  }
            }


        public void Flip(Prirevia.Office.Framework.Core.MsoFlipCmd FlipCmd)
            {
                m_obj.Flip((Microsoft.Office.Core.MsoFlipCmd)FlipCmd);
            }


        /// <summary>
        /// Lazy like ShapeNodes' enumerator. Each element is cast to the interop Shape and wrapped
        /// by Shape.Create, so shapes met here and through Item share Shape's table.
        /// </summary>
        public IEnumerator GetEnumerator()
            {
            foreach (Microsoft.Office.Interop.Excel.Shape obj in m_obj)
                {
                    yield return Prirevia.Office.Excel.Shape.Create(obj);
                }
            }


        /// <summary>
        /// Excel merges the range into one group shape, which comes back as a single Shape wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape Group()
            {
            return Shape.Create(m_obj.Group());
            }


        public Prirevia.Office.Framework.Excel.GroupShapes GroupItems
            {
            get
                {
                return GroupShapes.Create(m_obj.GroupItems);                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HasDiagram
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagram;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HasDiagramNode
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagramNode;                  }
            }


        public float Height
            {
            get
                {
                return m_obj.Height;                  }
            set
                {
                m_obj.Height = value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoTriState HorizontalFlip
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HorizontalFlip;                  }
            }


        public int ID
            {
            get
                {
                return m_obj.ID;                  }
            }


        public void IncrementLeft(float Increment)
            {
                m_obj.IncrementLeft(Increment);
            }


        public void IncrementRotation(float Increment)
            {
                m_obj.IncrementRotation(Increment);
            }


        public void IncrementTop(float Increment)
            {
                m_obj.IncrementTop(Increment);
            }


        /// <summary>
        /// Index passes as object; the member comes back as a Shape wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape Item(object Index)
            {
            return Shape.Create(m_obj.Item(Index));
            }


        public float Left
            {
            get
                {
                return m_obj.Left;                  }
            set
                {
                m_obj.Left = value;                    }
            }


        public Prirevia.Office.Framework.Excel.LineFormat Line
            {
            get
                {
                return LineFormat.Create(m_obj.Line);                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LockAspectRatio;                  }
            set
                {
                m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;                    }
            }


        public string Name
            {
            get
                {
                return m_obj.Name;                  }
            set
                {
                m_obj.Name = value;                    }
            }


        public Prirevia.Office.Framework.Excel.ShapeNodes Nodes
            {
            get
                {
                return ShapeNodes.Create(m_obj.Nodes);                  }
            }


        /// <summary>
        /// Qualified with Shape because an unqualified Create here would pick
        /// ShapeRange.Create(object), which returns null for a COM Shape.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape ParentGroup
            {
            get
                {
                return Shape.Create(m_obj.ParentGroup);                  }
            }


        /// <summary>
        /// Copies formatting for a later Apply, as on Shape.
        /// </summary>
        public void PickUp()
            {
                m_obj.PickUp();
            }


        public Prirevia.Office.Framework.Excel.PictureFormat PictureFormat
            {
            get
                {
                return Prirevia.Office.Excel.PictureFormat.Create(m_obj.PictureFormat);                  }
            }


        /// <summary>
        /// Qualified with Shape for the same overload reason as ParentGroup; the rebuilt group is
        /// one shape.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape Regroup()
            {
            return Shape.Create(m_obj.Regroup());
            }


        public void RerouteConnections()
            {
                m_obj.RerouteConnections();
            }


        public float Rotation
            {
            get
                {
                return m_obj.Rotation;                  }
            set
                {
                m_obj.Rotation = value;                    }
            }


        public void ScaleHeight(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale)
            {
                m_obj.ScaleHeight(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, Scale);
            }


        public void ScaleWidth(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale)
            {
                m_obj.ScaleWidth(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, Scale);
            }


        public void Select(object Replace)
            {
                m_obj.Select(Replace);
            }


        public void SetShapesDefaultProperties()
            {
                m_obj.SetShapesDefaultProperties();
            }


        public Prirevia.Office.Framework.Excel.ShadowFormat Shadow
            {
            get
                {
                return ShadowFormat.Create(m_obj.Shadow);                  }
            }


        public Prirevia.Office.Framework.Excel.TextEffectFormat TextEffect
            {
            get
                {
                return TextEffectFormat.Create(m_obj.TextEffect);                  }
            }


        public Prirevia.Office.Framework.Excel.TextFrame TextFrame
            {
            get
                {
                return Prirevia.Office.Excel.TextFrame.Create(m_obj.TextFrame);                  }
            }


        public Prirevia.Office.Framework.Excel.ThreeDFormat ThreeD
            {
            get
                {
                return ThreeDFormat.Create(m_obj.ThreeD);                  }
            }


        public float Top
            {
            get
                {
                return m_obj.Top;                  }
            set
                {
                m_obj.Top = value;                    }
            }


        public Prirevia.Office.Framework.Core.MsoShapeType Type
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoShapeType)m_obj.Type;                  }
            }


        /// <summary>
        /// Unqualified Create is correct here because Excel returns a ShapeRange.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeRange Ungroup()
            {
            return Create(m_obj.Ungroup());
            }


        public Prirevia.Office.Framework.Core.MsoTriState VerticalFlip
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.VerticalFlip;                  }
            }


        public object Vertices
            {
            get
                {
                return m_obj.Vertices;                  }
            }


        public Prirevia.Office.Framework.Core.MsoTriState Visible
            {
            get
                {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;                  }
            set
                {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;                    }
            }


        public float Width
            {
            get
                {
                return m_obj.Width;                  }
            set
                {
                m_obj.Width = value;                    }
            }


        public void ZOrder(Prirevia.Office.Framework.Core.MsoZOrderCmd ZOrderCmd)
            {
                m_obj.ZOrder((Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd);
            }


        public int ZOrderPosition
            {
            get
                {
                return m_obj.ZOrderPosition;                  }
            }
        /// <summary>
        /// Forwards the index exactly as Item does, and wraps the result the same way.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Shape _Default(object Index)
            {
            return Shape.Create(m_obj._Default(Index));
            }

/// <summary>
/// Interop range behind this wrapper.
/// </summary>
private Microsoft.Office.Interop.Excel.ShapeRange m_obj = null;
/// <summary>
/// Table for ShapeRange wrappers only; member shapes go into Shape's table.
/// </summary>
private static WrapperDictionary<ShapeRange> s_Instances = new WrapperDictionary<ShapeRange>();
/// <summary>
/// The entry this wrapper's finalizer removes.
/// </summary>
private WeakWrapper<ShapeRange> m_WeakWrapper;
}
}
