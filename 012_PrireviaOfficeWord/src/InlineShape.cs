/*
 * Presents one inline shape in a Word document through the framework interface. Scalar and enum
 * properties go straight to the held COM object. Related objects such as borders, fills, fields,
 * links and pictures are wrapped on each read through their own Create methods. Settable object
 * properties (Borders, PictureFormat and TextEffect) unwrap the framework value and cast it back
 * to the interop type before assigning it. As in the other wrappers, Create and the static table
 * pair a COM object with a live wrapper, and the finalizer drops the pairing.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Word
{
    public class InlineShape : IWrapperObject, Framework.Word.InlineShape
    {
        /// <summary>
        /// Never null after construction; only Create reaches the private constructor, and only
        /// with a non-null object.
        /// </summary>
        private Microsoft.Office.Interop.Word.InlineShape m_obj;
        private WeakWrapper<InlineShape> m_WeakWrapper;
        /// <summary>
        /// Static and per type, so InlineShape wrappers are looked up apart from Shape wrappers,
        /// even for a shape returned by ConvertToShape.
        /// </summary>
        static private WrapperDictionary<InlineShape> s_Instances = new WrapperDictionary<InlineShape>();
        
        /// <summary>
        /// A lookup miss constructs a wrapper whose constructor adds it to s_Instances. A lookup
        /// hit returns the existing wrapper without touching the table.
        /// </summary>
        static public InlineShape Create(Microsoft.Office.Interop.Word.InlineShape obj)
        {
            InlineShape This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new InlineShape(obj, key);
                }
            }

            return This;
        }

        static public InlineShape Create(object obj)
        {
            // A wrapper passed in is returned unchanged. Null or any other type becomes null
            // through the as cast.
            if (!(obj is Microsoft.Office.Interop.Word.InlineShape))
            {
                return (obj as InlineShape);
            }

            return Create(obj as Microsoft.Office.Interop.Word.InlineShape);
        }

        private  InlineShape(Microsoft.Office.Interop.Word.InlineShape obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<InlineShape>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes only this wrapper's own entry, which was saved in m_WeakWrapper at construction.
        /// </summary>
        ~InlineShape()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Read by the setters of other wrappers and by InlineShapes methods that need the raw COM
        /// object.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        public void  Activate()
        { 
            m_obj.Activate();
        }
        
        public global::System.String AlternativeText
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
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                // A wrapper is built on every read rather than cached in a field here.
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public Prirevia.Office.Framework.Word.Borders Borders
        {
            get
            {
                return Prirevia.Office.Word.Borders.Create(m_obj.Borders);
            }
            set
            {
                // A null value throws a NullReferenceException before Word is called. A wrapper
                // whose underlying object is not a Word Borders makes the cast throw an
                // InvalidCastException.
                m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject;
            }
        }
        
        public Prirevia.Office.Framework.Word.Shape ConvertToShape()
        {
            // The result is a Shape wrapper from Word's return value, while this wrapper keeps its
            // original m_obj.
            return Prirevia.Office.Word.Shape.Create(m_obj.ConvertToShape());
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public void  Delete()
        { 
            m_obj.Delete();
        }
        
        public Prirevia.Office.Framework.Word.Field Field
        {
            get
            {
                return Prirevia.Office.Word.Field.Create(m_obj.Field);
            }
        }
        
        public Prirevia.Office.Framework.Word.FillFormat Fill
        {
            get
            {
                return Prirevia.Office.Word.FillFormat.Create(m_obj.Fill);
            }
        }
        
        public global::System.Single Height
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
        
        public Prirevia.Office.Framework.Word.HorizontalLineFormat HorizontalLineFormat
        {
            get
            {
                return Prirevia.Office.Word.HorizontalLineFormat.Create(m_obj.HorizontalLineFormat);
            }
        }
        
        public Prirevia.Office.Framework.Word.Hyperlink Hyperlink
        {
            get
            {
                return Prirevia.Office.Word.Hyperlink.Create(m_obj.Hyperlink);
            }
        }
        
        public global::System.Boolean IsPictureBullet
        {
            get
            {
                return m_obj.IsPictureBullet;
            }
        }
        
        public Prirevia.Office.Framework.Word.LineFormat Line
        {
            get
            {
                return Prirevia.Office.Word.LineFormat.Create(m_obj.Line);
            }
        }
        
        public Prirevia.Office.Framework.Word.LinkFormat LinkFormat
        {
            get
            {
                return Prirevia.Office.Word.LinkFormat.Create(m_obj.LinkFormat);
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio
        {
            get
            {
                // The value converts by number between the Office core tri-state enum and the
                // framework one, so both must keep matching values.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LockAspectRatio;
            }
            set
            {
                m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.OLEFormat OLEFormat
        {
            get
            {
                return Prirevia.Office.Word.OLEFormat.Create(m_obj.OLEFormat);
            }
        }
        
        public global::System.Int32 OWSAnchor
        {
            get
            {
                return m_obj.OWSAnchor;
            }
        }
        
        public global::System.Object Parent
        {
            get
            {
                // Not wrapped. Callers get the interop parent object and must check its type
                // themselves.
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Word.PictureFormat PictureFormat
        {
            get
            {
                return Prirevia.Office.Word.PictureFormat.Create(m_obj.PictureFormat);
            }
            set
            {
                // Follows the same unwrap-and-cast rule as the Borders setter: null throws, and a
                // wrapper of the wrong kind fails the cast.
                m_obj.PictureFormat = (Microsoft.Office.Interop.Word.PictureFormat)value.UnderlyingCOMObject;
            }
        }
        
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(m_obj.Range);
            }
        }

        public void  Reset()
        { 
            m_obj.Reset();
        }
        
        public global::System.Single ScaleHeight
        {
            get
            {
                return m_obj.ScaleHeight;
            }
            set
            {
                m_obj.ScaleHeight = value; 
            }
        }
        
        public global::System.Single ScaleWidth
        {
            get
            {
                return m_obj.ScaleWidth;
            }
            set
            {
                m_obj.ScaleWidth = value; 
            }
        }
        
        public Prirevia.Office.Framework.Core.Script Script
        {
            get
            {
                // Wrapped by the Core namespace's Script.Create, because the property returns the
                // Office core Script type rather than a Word one.
                return Prirevia.Office.Core.Script.Create(m_obj.Script);
            }
        }
        
        public void  Select()
        { 
            m_obj.Select();
        }
        
        public Prirevia.Office.Framework.Word.TextEffectFormat TextEffect
        {
            get
            {
                return Prirevia.Office.Word.TextEffectFormat.Create(m_obj.TextEffect);
            }
            set
            {
                // A null value or a wrapper that does not hold a Word TextEffectFormat throws
                // before any assignment reaches Word.
                m_obj.TextEffect = (Microsoft.Office.Interop.Word.TextEffectFormat)value.UnderlyingCOMObject;
            }
        }
        
        public Prirevia.Office.Framework.Word.WdInlineShapeType Type
        {
            get
            {
                // Read-only, and cast by number to the framework WdInlineShapeType.
                return (Prirevia.Office.Framework.Word.WdInlineShapeType)m_obj.Type;
            }
        }
        
        public global::System.Single Width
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
        
    } // end of class
} // end of namespace
