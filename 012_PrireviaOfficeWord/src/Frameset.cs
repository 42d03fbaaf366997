/*
 * Wraps a Word interop Frameset behind the framework's Frameset interface, using the same registry
 * scheme as the other wrappers here. Create reuses the wrapper registered under a WeakKey for the
 * COM object or builds and registers a new one, and the finalizer removes it. Navigation members
 * such as AddNewFrame, get_ChildFramesetItem, ParentFrameset and the enumerator return other
 * framesets, and each result goes back through Create. As a result, a frameset reached by two
 * routes can map to one wrapper while it stays registered. Settings properties forward reads and
 * writes straight to the COM object, converting enums by cast.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Frameset : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Frameset
{
		#region Wrapper Establishment
        /// <summary>
        /// Null input returns null. Otherwise the key is looked up first, so the same child
        /// frameset reached through get_ChildFramesetItem and then through enumeration comes back
        /// as the wrapper already registered for it, if there is one.
        /// </summary>
        public static Frameset Create(Microsoft.Office.Interop.Word.Frameset obj)
        {
            Frameset wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new Frameset(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// Values that are not an interop Frameset are cast to this wrapper type. A Frameset
        /// wrapper is returned as is, and null or any other object gives null.
        /// </summary>
        public static Frameset Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.Frameset == null)
                return obj as Frameset;
            return Create(obj as Microsoft.Office.Interop.Word.Frameset);
        }

        private Frameset(Microsoft.Office.Interop.Word.Frameset obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Frameset>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the wrapper is collected and drops its registry entry. A later Create for the
        /// same COM object then finds nothing and builds a fresh wrapper.
        /// </summary>
        ~Frameset()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private Microsoft.Office.Interop.Word.Frameset m_obj;
        private WeakWrapper<Frameset> m_WeakWrapper;

        private static WrapperDictionary<Frameset> s_Instances = new WrapperDictionary<Frameset>();

#endregion
						

        #region Methods
        public Prirevia.Office.Framework.Word.Frameset AddNewFrame(WdFramesetNewFrameLocation Where)
        {
            // The framework enum is cast to the interop enum by numeric value, so the two must
            // define matching values for each location. The new frameset Word returns is wrapped
            // through Create.
            return Create(m_obj.AddNewFrame(
                                            (Microsoft.Office.Interop.Word.WdFramesetNewFrameLocation)Where)
                                            );
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Prirevia.Office.Framework.Word.Frameset get_ChildFramesetItem(int Index)
        {
            // Index goes to Word unchanged. The child frameset that comes back is wrapped through
            // Create, and a null result gives null.
            return Create(m_obj.get_ChildFramesetItem(Index));
        }
        #endregion

		#region Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get 
            { 
                return Prirevia.Office.Word.Application.Create(m_obj.Application); 
            }
        }

        public int ChildFramesetCount
        {
            get 
            { 
                return m_obj.ChildFramesetCount; 
            }
        }

        public int Creator
        {
            get 
            { 
                return m_obj.Creator; 
            }
        }

        public string FrameDefaultURL
        {
            get 
            { 
                return m_obj.FrameDefaultURL; 
            }
            set 
            { 
                m_obj.FrameDefaultURL = value; 
            }
        }

        public bool FrameDisplayBorders
        {
            get 
            { 
                return m_obj.FrameDisplayBorders; 
            }
            set 
            { 
                m_obj.FrameDisplayBorders = value; 
            }
        }

        public bool FrameLinkToFile
        {
            get 
            { 
                return m_obj.FrameLinkToFile; 
            }
            set 
            { 
                m_obj.FrameLinkToFile = value; 
            }
        }

        public string FrameName
        {
            get 
            { 
                return m_obj.FrameName; 
            }
            set 
            { 
                m_obj.FrameName = value; 
            }
        }

        public bool FrameResizable
        {
            get 
            { 
                return m_obj.FrameResizable; 
            }
            set 
            { 
                m_obj.FrameResizable = value; 
            }
        }

        public WdScrollbarType FrameScrollbarType
        {
            get 
            { 
                // Scrollbar type crosses between the framework and interop enums by cast in both
                // directions. A value with no matching member is still passed on as its number
                // rather than rejected.
                return (WdScrollbarType)m_obj.FrameScrollbarType; 
            }
            set 
            { 
                m_obj.FrameScrollbarType = (Microsoft.Office.Interop.Word.WdScrollbarType)value; 
            }
        }

        public WdColor FramesetBorderColor
        {
            get 
            { 
                // Colors are cast as plain enum values, so a numeric color not named in either
                // enum still round-trips through this property unchanged.
                return (WdColor)m_obj.FramesetBorderColor; 
            }
            set 
            { 
                m_obj.FramesetBorderColor = (Microsoft.Office.Interop.Word.WdColor)value; 
            }
        }

        public float FramesetBorderWidth
        {
            get 
            { 
                return m_obj.FramesetBorderWidth; 
            }
            set 
            { 
                m_obj.FramesetBorderWidth = value; 
            }
        }

        public int Height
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

        public WdFramesetSizeType HeightType
        {
            get 
            { 
                return (WdFramesetSizeType)m_obj.HeightType; 
            }
            set 
            { 
                m_obj.HeightType = (Microsoft.Office.Interop.Word.WdFramesetSizeType)value; 
            }
        }

        public object Parent
        {
            get 
            { 
                return m_obj.Parent; 
            }
        }

        public Prirevia.Office.Framework.Word.Frameset ParentFrameset
        {
            get 
            { 
                // The parent comes back from Word as an interop Frameset and is wrapped through
                // Create. A null parent from Word gives null here.
                return Create(m_obj.ParentFrameset); 
            }
        }

        public WdFramesetType Type
        {
            get 
            { 
                return (WdFramesetType)m_obj.Type; 
            }
        }

        public int Width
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

        public WdFramesetSizeType WidthType
        {
            get 
            { 
                return (WdFramesetSizeType)m_obj.WidthType; 
            }
            set 
            { 
                m_obj.WidthType = (Microsoft.Office.Interop.Word.WdFramesetSizeType)value; 
            }
        }
    #endregion

        #region Enumeration
        public new IEnumerator GetEnumerator()
        {
            // Each call replaces m_Enumerable with a new list of child wrappers built from the COM
            // collection and returns that list's enumerator. The enumeration therefore reflects
            // the children present at the moment of the call.
            m_Enumerable = new List<Frameset>();
            foreach(Microsoft.Office.Interop.Word.Frameset item in m_obj)
            {
                m_Enumerable.Add(Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        List<Frameset> m_Enumerable;
        #endregion
    }
}
