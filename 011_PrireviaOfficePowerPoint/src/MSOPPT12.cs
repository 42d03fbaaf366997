using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class OCXExtender : Prirevia.Office.Framework.PowerPoint.OCXExtender, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns the single cached wrapper for this native control, or null when obj is null. The
        /// WeakKey built from obj is the lookup key, so repeated calls for the same native object
        /// give back the same wrapper for as long as that wrapper is alive.
        /// </summary>
        public static OCXExtender Create(Microsoft.Office.Interop.PowerPoint.OCXExtender obj)
        {
            OCXExtender rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // Find returns null when no live wrapper is registered under this key. That
                // happens the first time an object is seen, or after the previous wrapper has been
                // finalized and removed.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    // The constructor registers the new wrapper in s_Instances, so the next Create
                    // for the same object finds it instead of building a second one.
                    rcw = new OCXExtender(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// Late-bound entry point. A native OCXExtender is wrapped through the typed overload. An
        /// object that is already an OCXExtender wrapper is passed through unchanged. Any other
        /// type, and null, gives null rather than an exception.
        /// </summary>
        public static OCXExtender Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.OCXExtender)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.OCXExtender) : obj as OCXExtender;
        }

        private Microsoft.Office.Interop.PowerPoint.OCXExtender m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<OCXExtender> m_WeakWrapper;

        /// <summary>
        /// Private so that every wrapper goes through Create and is registered exactly once.
        /// Registration must happen here, after m_obj is set, because Find can hand this instance
        /// out as soon as it is added.
        /// </summary>
        private OCXExtender(Microsoft.Office.Interop.PowerPoint.OCXExtender obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OCXExtender>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops this wrapper's entry when it is collected, so a later Create builds a fresh
        /// wrapper instead of returning a dead one. The entry is keyed by the same WeakWrapper that
        /// the constructor added.
        /// </summary>
        ~OCXExtender()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// One registry per wrapper type. The runtime initializes it before the first Create call
        /// can reach Find, even though it is declared below the constructor.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<OCXExtender> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OCXExtender>();


        /// <summary>
        /// Gives callers the raw interop object when they need a member this wrapper does not
        /// expose. The reference is the one stored at construction.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read/write <b>String</b>.</para><para>HTML display text for this OLE object when the object is an ActiveX control that loads asynchronously.</para>
        /// </summary>
        public string AltHTML
        {
            get
            {
                return m_obj.AltHTML;
            }
            set
            {
                m_obj.AltHTML = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the object that contains the OLE ActiveX control.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the distance, in points, from the left edge of the object that contains the OLE ActiveX control to the left edge of the slide.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>String</b>.</para><para>Returns the name used for the OLE ActiveX control by Visual Basic. This name appears in the Name box in the Visual Basic Properties window; this is the name you need to use when using procedure syntax for a control contained in a OCXExtender object.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the distance, in points, from the top edge of the object that contains the OLE ActiveX control to the top of the slide.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Boolean</b>.</para><para>True for the OLE ActiveX control to be visible.</para>
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_obj.Visible;
            }
            set
            {
                m_obj.Visible = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the width, in points, of the object that contains the OLE ActiveX control.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read-only <b>Int32</b>.</para><para>Returns a value indicating where in the z-order the specified OLE ActiveX control object is.</para>
        /// </summary>
        public int ZOrderPosition
        {
            get
            {
                return m_obj.ZOrderPosition;
            }
        }
    }

    /// <summary><para>Represents an embedded OLE ActiveX control, which includes an OLE ActiveX control for a Visual Basic for Applications user form on a slide master. The members of the <b>OLEControl</b> object parallel the corresponding members of the <b>OCXExtender</b> object that represents an ActiveX control for a single slide.</para></summary>
    public class OLEControl : Prirevia.Office.Framework.PowerPoint.OLEControl, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Same caching contract as OCXExtender.Create: null in gives null out, and an object that
        /// already has a live wrapper returns that wrapper instead of a new one.
        /// </summary>
        public static OLEControl Create(Microsoft.Office.Interop.PowerPoint.OLEControl obj)
        {
            OLEControl rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A null result means no live wrapper exists for this key yet, so one is built and
                // registered below.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new OLEControl(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native OLEControl is wrapped. An existing OLEControl wrapper is returned as is. Every
        /// other input, including null, yields null.
        /// </summary>
        public static OLEControl Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.OLEControl)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.OLEControl) : obj as OLEControl;
        }

        private Microsoft.Office.Interop.PowerPoint.OLEControl m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<OLEControl> m_WeakWrapper;

        /// <summary>
        /// Private so that construction, and therefore registration in s_Instances, only happens
        /// through Create.
        /// </summary>
        private OLEControl(Microsoft.Office.Interop.PowerPoint.OLEControl obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEControl>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removing the entry on finalization keeps the registry from returning a collected wrapper
        /// for this key.
        /// </summary>
        ~OLEControl()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// A registry separate from OCXExtender's, so the two wrapper types never share entries
        /// even though their members match.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<OLEControl> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEControl>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read/write <b>String</b>.</para><para>HTML display text for this OLE object when the object is an ActiveX control that loads asynchronously.</para>
        /// </summary>
        public string AltHTML
        {
            get
            {
                return m_obj.AltHTML;
            }
            set
            {
                m_obj.AltHTML = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the object that contains the OLE ActiveX control.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the distance, in points, from the left edge of the object that contains the OLE ActiveX control to the left edge of the slide.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>String</b>.</para><para>Returns the name used for the OLE ActiveX control by Visual Basic. This name appears in the Name box in the Visual Basic Properties window; this is the name you need to use when using procedure syntax for a control contained in a OCXExtender object.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the distance, in points, from the top edge of the object that contains the OLE ActiveX control to the top of the slide.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read/write <b>Boolean</b>.</para><para>True for the OLE ActiveX control to be visible.</para>
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_obj.Visible;
            }
            set
            {
                m_obj.Visible = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the width, in points, of the object that contains the OLE ActiveX control.</para>
        /// </summary>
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
        /// <summary>
        ///<para>Read-only <b>Int32</b>.</para><para>Returns a value indicating where in the z-order the specified OLE ActiveX control object is.</para>
        /// </summary>
        public int ZOrderPosition
        {
            get
            {
                return m_obj.ZOrderPosition;
            }
        }
    }

    /// <summary><para>Represents a linked or embedded OLE object.</para></summary>
    public class OLEFormat : Prirevia.Office.Framework.PowerPoint.OLEFormat, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns the cached wrapper for a linked or embedded OLE object, or null for a null
        /// argument.
        /// </summary>
        public static OLEFormat Create(Microsoft.Office.Interop.PowerPoint.OLEFormat obj)
        {
            OLEFormat rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss here, whether first sight of the object or a wrapper already finalized,
                // leads to a new wrapper that registers itself.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new OLEFormat(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native OLEFormat is wrapped, an OLEFormat wrapper passes through, and anything else
        /// becomes null.
        /// </summary>
        public static OLEFormat Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.OLEFormat)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.OLEFormat) : obj as OLEFormat;
        }

        private Microsoft.Office.Interop.PowerPoint.OLEFormat m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<OLEFormat> m_WeakWrapper;

        /// <summary>
        /// Registration has to happen only once per wrapper, which is why construction is reachable
        /// only through Create.
        /// </summary>
        private OLEFormat(Microsoft.Office.Interop.PowerPoint.OLEFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on collection so Find never yields this instance again.
        /// </summary>
        ~OLEFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<OLEFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEFormat>();


        /// <summary>
        /// Exposes the interop object for members this wrapper does not cover.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Returns no value. When applied to a Shape object, returns a Shape object that represents the embedded control.</para>
        /// </summary>
        public void Activate()
        {
            m_obj.Activate();
        }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                // Wrapped through Application.Create, so repeated reads hand back the same cached
                // Application wrapper while it stays alive.
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Returns no value. When invoked, this method opens a verb associated with the OLE object. To find out what verbs are available to the object, use the ObjectVerbs collection.</para>
        /// </summary>
        public void DoVerb(int Index)
        {
            // Index is passed through unchanged. Which numbers are valid is decided by the
            // object's ObjectVerbs collection.
            m_obj.DoVerb(Index);
        }
        /// <summary>
        ///<para>Read/write <b>PpFollowColors</b>.</para><para>Returns or sets a PpFollowColors constant that specifies how the object will be colored. The default value is <b>ppFollowColorsTextAndBackground</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpFollowColors FollowColors
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpFollowColors)m_obj.FollowColors;
            }
            set
            {
                m_obj.FollowColors = (Microsoft.Office.Interop.PowerPoint.PpFollowColors)value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>If applied to a Shape object: Returns the OLE object as an Object type. For example, if the OLE object were a Microsoft Excel chart, this property procedure would return the actual chart object. If applied to a ShapeRange object: Returns an array of shape objects as an Object type.</para>
        /// </summary>
        public object Object
        {
            get
            {
                // Returned unwrapped. The concrete type depends on the embedded server, so no
                // wrapper type can be chosen here.
                return m_obj.Object;
            }
        }
        /// <summary>
        ///<para>Read-only <b>ObjectVerbs</b>.</para><para>Returns a ObjectVerbs collection that represents the set of verbs associated with the OLE object.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.ObjectVerbs ObjectVerbs
        {
            get
            {
                // Wrapped through ObjectVerbs.Create, so the caller receives the cached wrapper.
                // It is null if the native property returns null.
                return Prirevia.Office.PowerPoint.ObjectVerbs.Create(m_obj.ObjectVerbs);
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                // Returned as the raw interop object. Callers that want a wrapper must pass it to
                // the matching Create(object) overload.
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read-only <b>String</b>.</para><para>Returns the programmatic identifier (ProgID) for the OLE object. Read-only String.</para>
        /// </summary>
        public string ProgID
        {
            get
            {
                return m_obj.ProgID;
            }
        }
    }

    /// <summary><para>Contains application attribute information.</para></summary>
    public class Options : Prirevia.Office.Framework.PowerPoint.Options, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for the application options object, or null when obj is null.
        /// </summary>
        public static Options Create(Microsoft.Office.Interop.PowerPoint.Options obj)
        {
            Options rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // On a miss, a new wrapper is built, and its constructor adds it to s_Instances.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new Options(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native Options object is wrapped, an Options wrapper passes through, and any other
        /// input gives null.
        /// </summary>
        public static Options Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.Options)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Options) : obj as Options;
        }

        private Microsoft.Office.Interop.PowerPoint.Options m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<Options> m_WeakWrapper;

        /// <summary>
        /// Private so that every instance is registered exactly once, through Create.
        /// </summary>
        private Options(Microsoft.Office.Interop.PowerPoint.Options obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Options>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registry entry so a collected wrapper is never returned.
        /// </summary>
        ~Options()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<Options> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Options>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>True to show the <b>Paste Options</b> button every time content is pasted.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState DisplayPasteOptions
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.DisplayPasteOptions;
            }
            set
            {
                // MsoTriState is a tri-state value, so a mixed state can be read back. Setting it
                // is left entirely to the native property.
                m_obj.DisplayPasteOptions = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }


    /// <summary><para>Contains the page setup of the specified presentation.</para></summary>
    public class PageSetup : Prirevia.Office.Framework.PowerPoint.PageSetup, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for a presentation's page setup, or null when obj is null.
        /// </summary>
        public static PageSetup Create(Microsoft.Office.Interop.PowerPoint.PageSetup obj)
        {
            PageSetup rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss leads to a new wrapper, which registers itself in its constructor.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new PageSetup(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native PageSetup is wrapped, a PageSetup wrapper passes through, and anything else is
        /// null.
        /// </summary>
        public static PageSetup Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.PageSetup)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.PageSetup) : obj as PageSetup;
        }

        private Microsoft.Office.Interop.PowerPoint.PageSetup m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<PageSetup> m_WeakWrapper;

        /// <summary>
        /// Only reached from Create, which keeps one registered wrapper per live native object.
        /// </summary>
        private PageSetup(Microsoft.Office.Interop.PowerPoint.PageSetup obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PageSetup>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on finalization so the key can be wrapped afresh later.
        /// </summary>
        ~PageSetup()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<PageSetup> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PageSetup>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                // Returns the cached Application wrapper rather than the raw interop object.
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read/write <b>Int32</b>.</para><para>Returns or sets the number of the first slide in the presentation.</para>
        /// </summary>
        public int FirstSlideNumber
        {
            get
            {
                return m_obj.FirstSlideNumber;
            }
            set
            {
                // Written straight to the native object. Accepted ranges are enforced there, not
                // here.
                m_obj.FirstSlideNumber = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoOrientation</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoOrientation NotesOrientation
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoOrientation)m_obj.NotesOrientation;
            }
            set
            {
                m_obj.NotesOrientation = (Microsoft.Office.Core.MsoOrientation)value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                // Raw interop object. Wrap it with the matching Create(object) overload if a
                // wrapper is needed.
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height of the slide, in points.</para>
        /// </summary>
        public float SlideHeight
        {
            get
            {
                return m_obj.SlideHeight;
            }
            set
            {
                // SlideHeight, SlideWidth, SlideSize and SlideOrientation are separate native
                // properties. This wrapper does nothing to keep them consistent, so whatever one
                // setter changes in the others is decided by the native object.
                m_obj.SlideHeight = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoOrientation</b>.</para><para>Returns or sets the orientation of slides in the presentation. Can be one of the MsoOrientation constants.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoOrientation SlideOrientation
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoOrientation)m_obj.SlideOrientation;
            }
            set
            {
                m_obj.SlideOrientation = (Microsoft.Office.Core.MsoOrientation)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>PpSlideSizeType</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpSlideSizeType SlideSize
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpSlideSizeType)m_obj.SlideSize;
            }
            set
            {
                m_obj.SlideSize = (Microsoft.Office.Interop.PowerPoint.PpSlideSizeType)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the width of the slide, in points.</para>
        /// </summary>
        public float SlideWidth
        {
            get
            {
                return m_obj.SlideWidth;
            }
            set
            {
                m_obj.SlideWidth = value;
            }
        }
    }

    /// <summary><para>Represents a pane of the document window.</para></summary>
    public class Pane : Prirevia.Office.Framework.PowerPoint.Pane, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for one window pane, or null when obj is null. Panes.GetEnumerator and
        /// the Panes indexer both rely on this, so the same native pane maps to the same wrapper.
        /// </summary>
        public static Pane Create(Microsoft.Office.Interop.PowerPoint.Pane obj)
        {
            Pane rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss means no live wrapper for this key, so one is built and registered.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new Pane(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// Used by the Panes enumerator on untyped items. A native Pane is wrapped, a Pane wrapper
        /// passes through, and any other item becomes null in the enumeration.
        /// </summary>
        public static Pane Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.Pane)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Pane) : obj as Pane;
        }

        private Microsoft.Office.Interop.PowerPoint.Pane m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<Pane> m_WeakWrapper;

        /// <summary>
        /// Private so that registration in s_Instances happens exactly once per wrapper.
        /// </summary>
        private Pane(Microsoft.Office.Interop.PowerPoint.Pane obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Pane>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the entry on finalization so Find cannot return a collected wrapper.
        /// </summary>
        ~Pane()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<Pane> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Pane>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Returns no value.-or- Selects this object.</para>
        /// </summary>
        public void Activate()
        {
            m_obj.Activate();
        }
        /// <summary>
        ///<para>Read-only <b>MsoTriState</b>.</para><para>True if the specified pane is the active pane.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Active
        {
            get
            {
                // MsoTriState, not bool, so callers should compare against its constants rather
                // than assume two states.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Active;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                // Returns the cached Application wrapper.
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                // Raw interop object. It is not wrapped.
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read-only <b>PpViewType</b>.</para><para>Returns a <b>PpViewType</b> constant indicating the type of the pane.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpViewType ViewType
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpViewType)m_obj.ViewType;
            }
        }
    }

    /// <summary><para>Contains a single collection of Pane objects. Each <b>Pane</b> object represents a single region inside the document window.</para></summary>
    public class Panes : Prirevia.Office.Framework.PowerPoint.Panes, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for the pane collection, or null when obj is null.
        /// </summary>
        public static Panes Create(Microsoft.Office.Interop.PowerPoint.Panes obj)
        {
            Panes rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss creates and registers a new collection wrapper. Pane wrappers are cached
                // separately in Pane's own registry.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new Panes(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native Panes is wrapped, a Panes wrapper passes through, and any other input is null.
        /// </summary>
        public static Panes Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.Panes)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Panes) : obj as Panes;
        }

        private Microsoft.Office.Interop.PowerPoint.Panes m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<Panes> m_WeakWrapper;

        /// <summary>
        /// Reachable only from Create, so each live native collection has one registered wrapper.
        /// </summary>
        private Panes(Microsoft.Office.Interop.PowerPoint.Panes obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Panes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on collection so a later Create rebuilds the wrapper.
        /// </summary>
        ~Panes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<Panes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Panes>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read-only <b>Int32</b>.</para><para>Returns the number of objects in the collection.</para>
        /// </summary>
        public int Count
        {
            get
            {
                // Read live from the native collection on every access. It can differ from the
                // number of items in a list built earlier by GetEnumerator.
                return m_obj.Count;
            }
        }

        /// <summary>
        /// Holds the most recent snapshot built by GetEnumerator. Each call replaces it, while
        /// enumerators handed out earlier keep iterating their own list.
        /// </summary>
        private List<Pane> m_Enumerable = null;
        /// <summary>
        ///<para>Read-only <b>IEnumerator</b>.</para>
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The whole collection is walked and wrapped before the enumerator is returned. Later
            // changes to the panes are therefore not seen by this enumeration, and an empty
            // collection yields an enumerator with no items.
            m_Enumerable = new List<Pane>();
            foreach(object nativeObject in m_obj)
            {
                // Goes through the object overload, so each item gets its cached Pane wrapper. An
                // item that is not a native Pane is added as null.
                m_Enumerable.Add(Prirevia.Office.PowerPoint.Pane.Create(nativeObject));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                // Raw interop object. It is not wrapped.
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Pane</b>.</para><para>Returns a Pane object that represents a single pane.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Pane this[int Index]
        {
            get
            {
                // Index is passed to the native collection unchanged, so its indexing base and
                // range errors come from there. The result is the cached Pane wrapper.
                return Prirevia.Office.PowerPoint.Pane.Create(m_obj[Index]);
            }
        }
    }

    /// <summary><para>Represents the paragraph formatting for the specified text.</para></summary>
    public class ParagraphFormat : Prirevia.Office.Framework.PowerPoint.ParagraphFormat, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for a paragraph format, or null when obj is null.
        /// </summary>
        public static ParagraphFormat Create(Microsoft.Office.Interop.PowerPoint.ParagraphFormat obj)
        {
            ParagraphFormat rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // On a miss, a new wrapper is constructed and registers itself.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new ParagraphFormat(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native ParagraphFormat is wrapped, a ParagraphFormat wrapper passes through, and
        /// anything else is null.
        /// </summary>
        public static ParagraphFormat Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.ParagraphFormat)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ParagraphFormat) : obj as ParagraphFormat;
        }

        private Microsoft.Office.Interop.PowerPoint.ParagraphFormat m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<ParagraphFormat> m_WeakWrapper;

        /// <summary>
        /// Private so that construction always goes through the registry in Create.
        /// </summary>
        private ParagraphFormat(Microsoft.Office.Interop.PowerPoint.ParagraphFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ParagraphFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the entry when collected so Find stays limited to live wrappers.
        /// </summary>
        ~ParagraphFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<ParagraphFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ParagraphFormat>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read/write <b>PpParagraphAlignment</b>.</para><para>Returns or sets the alignment of a paragraph. Read/write PpParagraphAlignment.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpParagraphAlignment Alignment
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpParagraphAlignment)m_obj.Alignment;
            }
            set
            {
                m_obj.Alignment = (Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment)value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                // Returns the cached Application wrapper.
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read/write <b>PpBaselineAlignment</b>.</para><para>Returns or sets the alignment of text along the baseline. Can be one of the PpBaselineAlignment constants.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpBaselineAlignment BaseLineAlignment
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpBaselineAlignment)m_obj.BaseLineAlignment;
            }
            set
            {
                m_obj.BaseLineAlignment = (Microsoft.Office.Interop.PowerPoint.PpBaselineAlignment)value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>BulletFormat</b>.</para><para>Returns a BulletFormat object that represents the formatting of bullets for the specified paragraph.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.BulletFormat Bullet
        {
            get
            {
                // Wrapped through BulletFormat.Create, so repeated reads give the same cached
                // wrapper while it lives.
                return Prirevia.Office.PowerPoint.BulletFormat.Create(m_obj.Bullet);
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Returns or sets whether line breaking rules for East Asian languages should be applied to all East Asian text. This property applies only to paragraphs that contain East Asian text. The default value is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState FarEastLineBreakControl
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FarEastLineBreakControl;
            }
            set
            {
                m_obj.FarEastLineBreakControl = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Determines whether punctuation marks should protrude beyond the bounding box of the text. This property applies only to paragraphs that contain East Asian text. The default value is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState HangingPunctuation
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HangingPunctuation;
            }
            set
            {
                m_obj.HangingPunctuation = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Returns MsoTrue when the Use single spacing attribute is in effect after a paragraph. Not meaningful when LineRuleAfter is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState LineRuleAfter
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LineRuleAfter;
            }
            set
            {
                // The LineRule flags and the Space values are independent native properties. This
                // wrapper writes each one as given, and how a flag changes the meaning of a
                // spacing value is left to the native object.
                m_obj.LineRuleAfter = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Returns MsoTrue when the Use single spacing attribute is in effect before a paragraph. Not meaningful when LineRuleAfter is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState LineRuleBefore
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LineRuleBefore;
            }
            set
            {
                m_obj.LineRuleBefore = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Returns MsoTrue when the Use single spacing attribute is in effect within a paragraph. Not meaningful when LineRuleAfter is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState LineRuleWithin
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LineRuleWithin;
            }
            set
            {
                m_obj.LineRuleWithin = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                // Raw interop object. It is not wrapped.
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the number of points of blank space after the specified paragraph.</para>
        /// </summary>
        public float SpaceAfter
        {
            get
            {
                return m_obj.SpaceAfter;
            }
            set
            {
                m_obj.SpaceAfter = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the number of points of blank space before the specified paragraph.</para>
        /// </summary>
        public float SpaceBefore
        {
            get
            {
                return m_obj.SpaceBefore;
            }
            set
            {
                m_obj.SpaceBefore = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Specifies number of points between lines of text. This value is not used when LineRuleWithin is <b>True</b>.</para>
        /// </summary>
        public float SpaceWithin
        {
            get
            {
                return m_obj.SpaceWithin;
            }
            set
            {
                // Written through unchanged. Whether the value is read as points or as lines
                // depends on LineRuleWithin on the native side.
                m_obj.SpaceWithin = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>PpDirection</b>.</para><para>Returns or sets reading order (used mainly for right-to-left languages). The default value is <b>ppDirectionLeftToRight</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpDirection TextDirection
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpDirection)m_obj.TextDirection;
            }
            set
            {
                m_obj.TextDirection = (Microsoft.Office.Interop.PowerPoint.PpDirection)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoTriState</b>.</para><para>Returns or sets whether words can wrap to the next line. The default value is <b>True</b>.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState WordWrap
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.WordWrap;
            }
            set
            {
                m_obj.WordWrap = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }

    /// <summary><para>Contains picture graphic properties for a PowerPoint shape.</para></summary>
    public class PictureFormat : Prirevia.Office.Framework.PowerPoint.PictureFormat, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for a picture's format, or null when obj is null.
        /// </summary>
        public static PictureFormat Create(Microsoft.Office.Interop.PowerPoint.PictureFormat obj)
        {
            PictureFormat rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss builds and registers a new wrapper.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new PictureFormat(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native PictureFormat is wrapped, a PictureFormat wrapper passes through, and any other
        /// input yields null.
        /// </summary>
        public static PictureFormat Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.PictureFormat)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.PictureFormat) : obj as PictureFormat;
        }

        private Microsoft.Office.Interop.PowerPoint.PictureFormat m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<PictureFormat> m_WeakWrapper;

        /// <summary>
        /// Private so that every wrapper is registered exactly once, from Create.
        /// </summary>
        private PictureFormat(Microsoft.Office.Interop.PowerPoint.PictureFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PictureFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on finalization so a collected wrapper is never reused.
        /// </summary>
        ~PictureFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Not used.</para>
        /// </summary>
        public object Application
        {
            get
            {
                // Unlike the other wrappers here, this returns the raw object and not an
                // Application wrapper, so it is typed as object.
                return m_obj.Application;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the brightness of the picture. Can be any value from 0.0 (minimum brightness) through 1.0 (maximum brightness). 0.5 indicates 50% brightness, the default value.</para>
        /// </summary>
        public float Brightness
        {
            get
            {
                return m_obj.Brightness;
            }
            set
            {
                // Passed through unchanged. Values outside the documented 0.0 to 1.0 range are
                // left to the native object to accept or reject.
                m_obj.Brightness = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>MsoPictureColorType</b>.</para><para>Returns or sets the color mode of the picture. Can be one of the MsoPictureColorType constants.</para>
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoPictureColorType ColorType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPictureColorType)m_obj.ColorType;
            }
            set
            {
                m_obj.ColorType = (Microsoft.Office.Core.MsoPictureColorType)value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the contrast of the picture. Can be any value from 0.0 (minimum contrast) through 1.0 (maximum contrast). 0.5 indicates 50% contrast, the default value.</para>
        /// </summary>
        public float Contrast
        {
            get
            {
                return m_obj.Contrast;
            }
            set
            {
                m_obj.Contrast = value;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Int32</b>.</para><para>Returns a 32-bit integer that specifies the application in which this object was created.</para>
        /// </summary>
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the bottom edge of the picture that won't be displayed (the picture area that has been removed).</para>
        /// </summary>
        public float CropBottom
        {
            get
            {
                return m_obj.CropBottom;
            }
            set
            {
                m_obj.CropBottom = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the left edge of the picture that won't be displayed (the picture area that has been removed).</para>
        /// </summary>
        public float CropLeft
        {
            get
            {
                return m_obj.CropLeft;
            }
            set
            {
                m_obj.CropLeft = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the right edge of the picture that won't be displayed (the picture area that has been removed).</para>
        /// </summary>
        public float CropRight
        {
            get
            {
                return m_obj.CropRight;
            }
            set
            {
                m_obj.CropRight = value;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Single</b>.</para><para>Returns or sets the height, in points, of the top edge of the picture that won't be displayed (the picture area that has been removed).</para>
        /// </summary>
        public float CropTop
        {
            get
            {
                return m_obj.CropTop;
            }
            set
            {
                m_obj.CropTop = value;
            }
        }
        /// <summary>
        ///<para>Returns no value. Increments the brightness of the picture by the specified amount.</para>
        /// </summary>
        public void IncrementBrightness(float Increment)
        {
            // The increment is applied by the native object to the current value. For example,
            // brightness 0.5 with Increment 0.1 becomes 0.6. The wrapper adds no clamping of its
            // own.
            m_obj.IncrementBrightness(Increment);
        }
        /// <summary>
        ///<para>Returns no value. Increments the contrast of the specified picture by the specified amount.</para>
        /// </summary>
        public void IncrementContrast(float Increment)
        {
            m_obj.IncrementContrast(Increment);
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read/write <b>Int32</b>.</para><para>Returns or sets the RGB value of the transparent or semitransparent color in a picture. -1 indicates that no color is transparent.</para>
        /// </summary>
        public int TransparencyColor
        {
            get
            {
                return m_obj.TransparencyColor;
            }
            set
            {
                // -1 means no transparent color, as the summary says. Any other value is passed
                // through as given.
                m_obj.TransparencyColor = value;
            }
        }
        public Prirevia.Office.Framework.Core.MsoTriState TransparentBackground
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.TransparentBackground;
            }
            set
            {
                m_obj.TransparentBackground = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }

    /// <summary><para>Contains information about a placeholder shape.</para></summary>
    public class PlaceholderFormat : Prirevia.Office.Framework.PowerPoint.PlaceholderFormat, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for a placeholder's format, or null when obj is null.
        /// </summary>
        public static PlaceholderFormat Create(Microsoft.Office.Interop.PowerPoint.PlaceholderFormat obj)
        {
            PlaceholderFormat rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // On a miss, a new wrapper is built and adds itself to the registry.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new PlaceholderFormat(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native PlaceholderFormat is wrapped, a PlaceholderFormat wrapper passes through, and
        /// anything else is null.
        /// </summary>
        public static PlaceholderFormat Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.PlaceholderFormat)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.PlaceholderFormat) : obj as PlaceholderFormat;
        }

        private Microsoft.Office.Interop.PowerPoint.PlaceholderFormat m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<PlaceholderFormat> m_WeakWrapper;

        /// <summary>
        /// Only Create calls this, keeping one registered wrapper per live native object.
        /// </summary>
        private PlaceholderFormat(Microsoft.Office.Interop.PowerPoint.PlaceholderFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PlaceholderFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the entry on collection so Find returns only live wrappers.
        /// </summary>
        ~PlaceholderFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<PlaceholderFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PlaceholderFormat>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                // Returns the cached Application wrapper.
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read-only <b>PpPlaceholderType</b>.</para><para>Returns the placeholder type. <br/></para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpPlaceholderType Type
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpPlaceholderType)m_obj.Type;
            }
        }
    }

    /// <summary><para>Contains a collection of Shape objects that represents all of the placeholders for a specific design or slide. Each shape represents a single placeholder.</para></summary>
    public class Placeholders : Prirevia.Office.Framework.PowerPoint.Placeholders, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Cached wrapper for a placeholder collection, or null when obj is null.
        /// </summary>
        public static Placeholders Create(Microsoft.Office.Interop.PowerPoint.Placeholders obj)
        {
            Placeholders rcw = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A miss creates and registers a new collection wrapper. The shapes it yields are
                // cached by Shape.
                rcw = s_Instances.Find(key);
                if (rcw == null)
                {
                    rcw = new Placeholders(obj, key);
                }
            }
            return rcw;
        }
        /// <summary>
        /// A native Placeholders is wrapped, a Placeholders wrapper passes through, and any other
        /// input is null.
        /// </summary>
        public static Placeholders Create(object obj)
        {
            return (((obj) is Microsoft.Office.Interop.PowerPoint.Placeholders)) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Placeholders) : obj as Placeholders;
        }

        private Microsoft.Office.Interop.PowerPoint.Placeholders m_obj = null;
        private Prirevia.Office.Wrappers.WeakWrapper<Placeholders> m_WeakWrapper;

        /// <summary>
        /// Private so that registration happens once, through Create.
        /// </summary>
        private Placeholders(Microsoft.Office.Interop.PowerPoint.Placeholders obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Placeholders>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on finalization so Create can build a fresh wrapper later.
        /// </summary>
        ~Placeholders()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Prirevia.Office.Wrappers.WrapperDictionary<Placeholders> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Placeholders>();


        public object UnderlyingCOMObject { get { return m_obj; } }
        /// <summary>
        ///<para>Read-only <b>Application</b>.</para><para>Returns an Application object that represents the Microsoft PowerPoint application.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        ///<para>Read-only <b>Int32</b>.</para><para>Returns the number of objects in the collection.</para>
        /// </summary>
        public int Count
        {
            get
            {
                // Live native count. It can differ from a list built earlier by GetEnumerator.
                return m_obj.Count;
            }
        }

        /// <summary>
        /// Last snapshot built by GetEnumerator. Replacing it does not affect enumerators already
        /// handed out.
        /// </summary>
        private List<Shape> m_Enumerable = null;
        /// <summary>
        ///<para>Read-only <b>IEnumerator</b>.</para>
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The collection is wrapped in full before enumeration starts, so the caller sees a
            // fixed snapshot. An empty collection gives an enumerator with no items.
            m_Enumerable = new List<Shape>();
            foreach(object nativeObject in m_obj)
            {
                // Goes through Shape.Create on the untyped item, so each placeholder comes back as
                // its cached Shape wrapper.
                m_Enumerable.Add(Prirevia.Office.PowerPoint.Shape.Create(nativeObject));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        ///<para>Read-only <b>Object</b>.</para><para>Returns the parent object.</para>
        /// </summary>
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        /// <summary>
        ///<para>Read-only <b>Shape</b>.</para><para>Returns a Shape object that represents a placeholder on the specified slide master.</para>
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Shape this[int Index]
        {
            get
            {
                // Index goes straight to the native collection, which decides the indexing base
                // and raises the error for an index out of range.
                return Prirevia.Office.PowerPoint.Shape.Create(m_obj[Index]);
            }
        }
    }
}
