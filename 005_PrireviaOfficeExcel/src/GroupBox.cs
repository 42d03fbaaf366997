/*
 * Wraps an Excel interop GroupBox control behind Framework.Excel.GroupBox. Creation goes through
 * the static Create factories, which look the object up by WeakKey in a per-type static registry
 * and construct a wrapper only on a miss. The constructor adds the wrapper to that registry and
 * the finalizer removes it. Members forward to the interop object. Properties that return other
 * Excel objects (Application, cells, ShapeRange, Characters) are wrapped through their own Create
 * factories, enums are cast by value, and object-typed values pass through as they are.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class GroupBox : IWrapperObject, Framework.Excel.GroupBox
    {
        /// <summary>
        /// A null argument returns null without touching the registry. Otherwise an existing
        /// wrapper found under the object's WeakKey is reused, and only a miss builds a new one.
        /// </summary>
        public static GroupBox Create(Microsoft.Office.Interop.Excel.GroupBox obj)
        {
            GroupBox newObj = null;
            if (null != obj)
            {
                WeakKey key = new WeakKey(obj);
                newObj = s_Instances.Find(key);
                if (null == newObj)
                {
                    newObj = new GroupBox(obj, key);
                }
            }

            return newObj;
        }

        /// <summary>
        /// Handles an untyped argument. An interop GroupBox is wrapped via the typed overload, an
        /// existing GroupBox wrapper is returned unchanged, and anything else, including null,
        /// gives null. The raw objects returned by GroupBoxes.Item can be passed here.
        /// </summary>
        public static GroupBox Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.GroupBox))
            {
                return obj as GroupBox;
            }
            return GroupBox.Create(obj as Microsoft.Office.Interop.Excel.GroupBox);
        }

        /// <summary>
        /// Hands back the wrapped interop object for direct Excel calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private Microsoft.Office.Interop.Excel.GroupBox m_obj;

        /// <summary>
        /// Reachable only from Create. The weak wrapper is stored in a field before registration
        /// because the finalizer needs that same instance to remove it.
        /// </summary>
        private GroupBox(Microsoft.Office.Interop.Excel.GroupBox obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<GroupBox>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registry entry when the garbage collector finalizes it.
        /// </summary>
        ~GroupBox()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Registry shared by every GroupBox wrapper and consulted by Create.
        /// </summary>
        private static WrapperDictionary<GroupBox> s_Instances = new WrapperDictionary<GroupBox>();
        private WeakWrapper<GroupBox> m_WeakWrapper;
        /// <summary>
        /// Accelerator is typed object and passes through without conversion in either direction.
        /// </summary>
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
        public Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public Framework.Excel.Range BottomRightCell
        {
            get
            {
                // BottomRightCell and TopLeftCell are wrapped through Range.Create on every read.
                return Prirevia.Office.Excel.Range.Create(m_obj.BottomRightCell);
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
        /// Start and Length pass through untyped; only the returned Characters is wrapped.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
            return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
        }

        /// <summary>
        /// All four spelling options pass through untyped, and the interop result is returned
        /// unwrapped.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }
        public object Copy()
        {
            return m_obj.Copy();
        }
        /// <summary>
        /// Both enum arguments are cast by numeric value to the interop enums, so their members
        /// must line up with the interop values.
        /// </summary>
        public object CopyPicture(Framework.Excel.XlPictureAppearance Appearance, Framework.Excel.XlCopyPictureFormat Format)
        {
            return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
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
        /// <summary>
        /// Duplicate returns the raw interop result; it is not passed through GroupBox.Create.
        /// </summary>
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
        /// Position and size are doubles here, unlike the float sizes on Graphic, and they forward
        /// unchanged.
        /// </summary>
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
        /// Index and ZOrder are read-only and are read from the interop object on each access.
        /// </summary>
        public int Index
        {
            get
            {
                return m_obj.Index;
            }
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
        /// <summary>
        /// Placement is typed object and passes through with no conversion.
        /// </summary>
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
                // ShapeRange is wrapped through ShapeRange.Create on each read.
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
        public Framework.Excel.Range TopLeftCell
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.TopLeftCell);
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
    }
}
