/*
 * Wraps the Excel interop GroupObject that GroupBoxes.Group returns, exposing it through
 * Framework.Excel.GroupObject. The Create factories reuse a wrapper from a static per-type
 * registry keyed by WeakKey and construct one only on a miss. The constructor registers each new
 * wrapper and the finalizer removes it. Members forward to the interop object. Excel object
 * results (Application, Border, Font, Interior, cells, ShapeRange) are wrapped through their
 * factories, enums are cast by value, and object-typed values such as alignment and arrowhead
 * settings pass through unconverted.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class GroupObject : IWrapperObject, Framework.Excel.GroupObject
    {
        /// <summary>
        /// Null gives null. Otherwise the WeakKey built from obj is looked up and a found wrapper
        /// is returned. Only a miss calls the constructor, which registers the new wrapper.
        /// </summary>
        public static GroupObject Create(Microsoft.Office.Interop.Excel.GroupObject obj)
        {
            GroupObject newObj = null;
            if (null != obj)
            {
                WeakKey key = new WeakKey(obj);
                newObj = s_Instances.Find(key);
                if (null == newObj)
                {
                    newObj = new GroupObject(obj, key);
                }
            }

            return newObj;
        }

        /// <summary>
        /// Handles untyped input. An interop GroupObject is wrapped, an existing GroupObject
        /// wrapper is returned unchanged, and anything else, including null, yields null.
        /// </summary>
        public static GroupObject Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.GroupObject))
            {
                return obj as GroupObject;
            }
            return GroupObject.Create(obj as Microsoft.Office.Interop.Excel.GroupObject);
        }

        /// <summary>
        /// Gives callers the interop object for direct Excel calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Interop object set once in the constructor; every member reads or writes through it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.GroupObject m_obj;

        /// <summary>
        /// Private so that wrappers come only from Create. The WeakWrapper is stored before it is
        /// added, so the finalizer can remove the very entry added here.
        /// </summary>
        private GroupObject(Microsoft.Office.Interop.Excel.GroupObject obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<GroupObject>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Takes this wrapper's entry out of the shared registry when the wrapper is collected.
        /// </summary>
        ~GroupObject()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Static registry shared by every GroupObject wrapper.
        /// </summary>
        private static WrapperDictionary<GroupObject> s_Instances = new WrapperDictionary<GroupObject>();
        /// <summary>
        /// This instance's own registry entry, which the finalizer passes to Remove.
        /// </summary>
        private WeakWrapper<GroupObject> m_WeakWrapper;
        /// <summary>
        /// AddIndent and the other bool properties forward values with no conversion.
        /// </summary>
        public bool AddIndent
        {
            get
            {
                return m_obj.AddIndent;
            }
            set
            {
                m_obj.AddIndent = value;
            }
        }
        public Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        /// The three arrowhead properties are typed object and pass through unconverted, so the
        /// interop object decides which values it accepts.
        /// </summary>
        public object ArrowHeadLength
        {
            get
            {
                return m_obj.ArrowHeadLength;
            }
            set
            {
                m_obj.ArrowHeadLength = value;
            }
        }
        public object ArrowHeadStyle
        {
            get
            {
                return m_obj.ArrowHeadStyle;
            }
            set
            {
                m_obj.ArrowHeadStyle = value;
            }
        }
        public object ArrowHeadWidth
        {
            get
            {
                return m_obj.ArrowHeadWidth;
            }
            set
            {
                m_obj.ArrowHeadWidth = value;
            }
        }
        public bool AutoSize
        {
            get
            {
                return m_obj.AutoSize;
            }
            set
            {
                m_obj.AutoSize = value;
            }
        }
        public Framework.Excel.Border Border
        {
            get
            {
                // Border, Font and Interior are each wrapped through their own Create factory on
                // every read, not cached here.
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }
        public Framework.Excel.Range BottomRightCell
        {
            get
            {
                // BottomRightCell and TopLeftCell come back wrapped by Range.Create.
                return Prirevia.Office.Excel.Range.Create(m_obj.BottomRightCell);
            }
        }
        public object BringToFront()
        {
            return m_obj.BringToFront();
        }
        /// <summary>
        /// All spelling options pass through untyped, and the interop result is returned unwrapped.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }
        public object Copy()
        {
            return m_obj.Copy();
        }
        public object CopyPicture(Framework.Excel.XlPictureAppearance Appearance, Framework.Excel.XlCopyPictureFormat Format)
        {
            // Both enum arguments are cast by numeric value, so framework members must carry the
            // interop values.
            return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
        }
        public Framework.Excel.XlCreator Creator
        {
            get
            {
                // Read-only; the interop XlCreator is converted by its numeric value.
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
        /// <summary>
        /// Duplicate returns the interop result as is, not a GroupObject wrapper.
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
        public Framework.Excel.Font Font
        {
            get
            {
                return Prirevia.Office.Excel.Font.Create(m_obj.Font);
            }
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
        /// HorizontalAlignment, VerticalAlignment, Orientation and Placement are object-typed and
        /// forwarded without conversion.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                return m_obj.HorizontalAlignment;
            }
            set
            {
                m_obj.HorizontalAlignment = value;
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
        public Framework.Excel.Interior Interior
        {
            get
            {
                return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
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
        public object Orientation
        {
            get
            {
                return m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = value;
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
        /// ReadingOrder is an int passed through unchanged; no range check is made here.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                return m_obj.ReadingOrder;
            }
            set
            {
                m_obj.ReadingOrder = value;
            }
        }
        public bool RoundedCorners
        {
            get
            {
                return m_obj.RoundedCorners;
            }
            set
            {
                m_obj.RoundedCorners = value;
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
        public bool Shadow
        {
            get
            {
                return m_obj.Shadow;
            }
            set
            {
                m_obj.Shadow = value;
            }
        }
        public Framework.Excel.ShapeRange ShapeRange
        {
            get
            {
                // ShapeRange is wrapped through ShapeRange.Create on every read.
                return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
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
        /// <summary>
        /// Ungroup returns the interop result unwrapped. Nothing in this wrapper or its registry
        /// entry is changed by the call, so m_obj still refers to the same interop object
        /// afterwards.
        /// </summary>
        public object Ungroup()
        {
            return m_obj.Ungroup();
        }
        public object VerticalAlignment
        {
            get
            {
                return m_obj.VerticalAlignment;
            }
            set
            {
                m_obj.VerticalAlignment = value;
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
        /// _Default forwards reads and writes to the interop member of that name unchanged.
        /// </summary>
        public int _Default
        {
            get
            {
                return m_obj._Default;
            }
            set
            {
                m_obj._Default = value;
            }
        }
        /// <summary>
        /// These _Dummy members call the interop members of the same name with no arguments and
        /// return nothing.
        /// </summary>
        public void _Dummy27()
        {
            m_obj._Dummy27();
        }
        public void _Dummy28()
        {
            m_obj._Dummy28();
        }
        public void _Dummy30()
        {
            m_obj._Dummy30();
        }
        public void _Dummy36()
        {
            m_obj._Dummy36();
        }
        public void _Dummy37()
        {
            m_obj._Dummy37();
        }
        public void _Dummy38()
        {
            m_obj._Dummy38();
        }
        public void _Dummy41()
        {
            m_obj._Dummy41();
        }
        public void _Dummy42()
        {
            m_obj._Dummy42();
        }
        public void _Dummy43()
        {
            m_obj._Dummy43();
        }
        public void _Dummy44()
        {
            m_obj._Dummy44();
        }
        public void _Dummy45()
        {
            m_obj._Dummy45();
        }
        public void _Dummy47()
        {
            m_obj._Dummy47();
        }
        public void _Dummy48()
        {
            m_obj._Dummy48();
        }
        public void _Dummy50()
        {
            m_obj._Dummy50();
        }
        public void _Dummy52()
        {
            m_obj._Dummy52();
        }
        public void _Dummy53()
        {
            m_obj._Dummy53();
        }
        public void _Dummy54()
        {
            m_obj._Dummy54();
        }
        public void _Dummy55()
        {
            m_obj._Dummy55();
        }
        public void _Dummy56()
        {
            m_obj._Dummy56();
        }
        public void _Dummy57()
        {
            m_obj._Dummy57();
        }
        public void _Dummy58()
        {
            m_obj._Dummy58();
        }
        public void _Dummy59()
        {
            m_obj._Dummy59();
        }
        public void _Dummy60()
        {
            m_obj._Dummy60();
        }
        public void _Dummy61()
        {
            m_obj._Dummy61();
        }
        public void _Dummy62()
        {
            m_obj._Dummy62();
        }
        public void _Dummy63()
        {
            m_obj._Dummy63();
        }
        public void _Dummy65()
        {
            m_obj._Dummy65();
        }
        public void _Dummy66()
        {
            m_obj._Dummy66();
        }
        public void _Dummy67()
        {
            m_obj._Dummy67();
        }
        public void _Dummy68()
        {
            m_obj._Dummy68();
        }
        public void _Dummy70()
        {
            m_obj._Dummy70();
        }
        public void _Dummy72()
        {
            m_obj._Dummy72();
        }
        public void _Dummy73()
        {
            m_obj._Dummy73();
        }
        public void _Dummy75()
        {
            m_obj._Dummy75();
        }
        public void _Dummy77()
        {
            m_obj._Dummy77();
        }
    }
}
