/*
 * Wraps the Excel interop GroupBoxes collection behind Framework.Excel.GroupBoxes. It uses the
 * same registry-backed Create factories, constructor registration and finalizer removal as the
 * single-item wrappers. Besides forwarding shared formatting properties and actions to the interop
 * collection, it turns members of the collection into wrappers. Add and enumeration wrap each
 * result through GroupBox.Create, and Group wraps through GroupObject.Create, while Item returns
 * the raw interop object. Enumeration takes a snapshot into a list held in a field, so it reflects
 * the collection as it was when GetEnumerator was called.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class GroupBoxes : IWrapperObject, Framework.Excel.GroupBoxes
    {
        /// <summary>
        /// Returns null for null. Otherwise it reuses the wrapper registered under the object's
        /// WeakKey, or builds one on a miss.
        /// </summary>
        public static GroupBoxes Create(Microsoft.Office.Interop.Excel.GroupBoxes obj)
        {
            GroupBoxes newObj = null;
            if (null != obj)
            {
                WeakKey key = new WeakKey(obj);
                newObj = s_Instances.Find(key);
                if (null == newObj)
                {
                    newObj = new GroupBoxes(obj, key);
                }
            }

            return newObj;
        }

        /// <summary>
        /// Handles untyped input. An interop GroupBoxes is wrapped, an existing GroupBoxes wrapper
        /// comes back as is, and any other value, or null, gives null.
        /// </summary>
        public static GroupBoxes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.GroupBoxes))
            {
                return obj as GroupBoxes;
            }
            return GroupBoxes.Create(obj as Microsoft.Office.Interop.Excel.GroupBoxes);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private Microsoft.Office.Interop.Excel.GroupBoxes m_obj;

        /// <summary>
        /// Only Create calls this. The weak wrapper is kept in a field so the finalizer can remove
        /// the same entry that is added here.
        /// </summary>
        private GroupBoxes(Microsoft.Office.Interop.Excel.GroupBoxes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<GroupBoxes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops this wrapper's registry entry when it is collected.
        /// </summary>
        ~GroupBoxes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static WrapperDictionary<GroupBoxes> s_Instances = new WrapperDictionary<GroupBoxes>();
        private WeakWrapper<GroupBoxes> m_WeakWrapper;
        public object Accelerator
        {
            get
            {
                return m_obj.Accelerator;
            }
            set
            {
                m_obj.Accelerator = value;
            }
        }
        /// <summary>
        /// The four numbers reach the interop Add in Left, Top, Width, Height order. The new
        /// control is returned through GroupBox.Create, so it goes through the same registry as
        /// wrappers obtained elsewhere.
        /// </summary>
        public Framework.Excel.GroupBox Add(double Left, double Top, double Width, double Height)
        {
            return GroupBox.Create(m_obj.Add(Left, Top, Width, Height));
        }
        public Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public object BringToFront()
        {
            return m_obj.BringToFront();
        }
        public string Caption
        {
            get
            {
                return m_obj.Caption;
            }
            set
            {
                m_obj.Caption = value;
            }
        }
        /// <summary>
        /// Start and Length pass through untyped; the returned Characters is wrapped.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
            return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
        }

        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }
        public object Copy()
        {
            return m_obj.Copy();
        }
        /// <summary>
        /// Enum arguments are converted by numeric value, so framework and interop members must
        /// share values.
        /// </summary>
        public object CopyPicture(Framework.Excel.XlPictureAppearance Appearance, Framework.Excel.XlCopyPictureFormat Format)
        {
            return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
        }
        /// <summary>
        /// Count is read live from the interop collection, not from the last enumeration snapshot.
        /// </summary>
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        public object Cut()
        {
            return m_obj.Cut();
        }
        public object Delete()
        {
            return m_obj.Delete();
        }
        public bool Display3DShading
        {
            get
            {
                return m_obj.Display3DShading;
            }
            set
            {
                m_obj.Display3DShading = value;
            }
        }
        public object Duplicate()
        {
            return m_obj.Duplicate();
        }
        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }
        /// <summary>
        /// Each call replaces m_Enumerable with a new list, walks the interop collection once, and
        /// wraps every element through GroupBox.Create, so elements that already have a registered
        /// wrapper reuse it. The returned enumerator runs over that list, so later changes to the
        /// collection are not seen. An earlier enumerator keeps working on its own list, because
        /// the old list is replaced rather than cleared. An empty collection yields an empty
        /// enumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<GroupBox>();
            // The foreach loop casts every element to the interop GroupBox, so an element of
            // another type would throw InvalidCastException here.
            foreach (Microsoft.Office.Interop.Excel.GroupBox tmpobj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Excel.GroupBox.Create(tmpobj));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Groups the controls in Excel and wraps the resulting group through GroupObject.Create.
        /// </summary>
        public Framework.Excel.GroupObject Group()
        {
            return GroupObject.Create(m_obj.Group());
        }
        public double Height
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
        /// Returns the interop item unwrapped; pass it to GroupBox.Create(object) to get a
        /// framework wrapper.
        /// </summary>
        public object Item(object Index)
        {
            return m_obj.Item(Index);
        }
        public double Left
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
        public bool Locked
        {
            get
            {
                return m_obj.Locked;
            }
            set
            {
                m_obj.Locked = value;
            }
        }
        public bool LockedText
        {
            get
            {
                return m_obj.LockedText;
            }
            set
            {
                m_obj.LockedText = value;
            }
        }
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call; no other shown member reads
        /// it.
        /// </summary>
        private List<GroupBox> m_Enumerable;

        public string OnAction
        {
            get
            {
                return m_obj.OnAction;
            }
            set
            {
                m_obj.OnAction = value;
            }
        }
        public object PhoneticAccelerator
        {
            get
            {
                return m_obj.PhoneticAccelerator;
            }
            set
            {
                m_obj.PhoneticAccelerator = value;
            }
        }
        public object Placement
        {
            get
            {
                return m_obj.Placement;
            }
            set
            {
                m_obj.Placement = value;
            }
        }
        public bool PrintObject
        {
            get
            {
                return m_obj.PrintObject;
            }
            set
            {
                m_obj.PrintObject = value;
            }
        }
        /// <summary>
        /// Replace passes through untyped to the interop Select.
        /// </summary>
        public object Select(object Replace)
        {
            return m_obj.Select(Replace);
        }
        public object SendToBack()
        {
            return m_obj.SendToBack();
        }
        public Framework.Excel.ShapeRange ShapeRange
        {
            get
            {
                // ShapeRange is wrapped through ShapeRange.Create on every read.
                return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
            }
        }
        public string Text
        {
            get
            {
                return m_obj.Text;
            }
            set
            {
                m_obj.Text = value;
            }
        }
        public double Top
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
        public double Width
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
        public int ZOrder
        {
            get
            {
                return m_obj.ZOrder;
            }
        }
        /// <summary>
        /// The _Dummy members forward directly to the interop members of the same name, with no
        /// arguments and no result.
        /// </summary>
        public void _Dummy12()
        {
            m_obj._Dummy12();
        }
        public void _Dummy15()
        {
            m_obj._Dummy15();
        }
        public void _Dummy22()
        {
            m_obj._Dummy22();
        }
        public void _Dummy3()
        {
            m_obj._Dummy3();
        }
    }
}
