/*
 * Presents a document's inline-shape collection through the framework interface. The Add methods
 * unwrap a framework Range into a local object, pass it by ref to Word, and wrap the new inline
 * shape through InlineShape.Create. Enumeration and the indexer also produce InlineShape wrappers,
 * so a shape reached by more than one path can resolve to one registered wrapper. Collection
 * wrappers are themselves paired with their COM object through Create and the static table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
    public class InlineShapes : IWrapperObject, Framework.Word.InlineShapes
    {
        private Microsoft.Office.Interop.Word.InlineShapes m_obj;
        private WeakWrapper<InlineShapes> m_WeakWrapper;
        /// <summary>
        /// Registers InlineShapes collection wrappers only; single shapes live in InlineShape's own
        /// table.
        /// </summary>
        static private WrapperDictionary<InlineShapes> s_Instances = new WrapperDictionary<InlineShapes>();
        
        static public InlineShapes Create(Microsoft.Office.Interop.Word.InlineShapes obj)
        {
            InlineShapes This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new InlineShapes(obj, key);
                }
            }

            return This;
        }

        /// <summary>
        /// An existing InlineShapes wrapper passes straight through; null and other types give
        /// null.
        /// </summary>
        static public InlineShapes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.InlineShapes))
            {
                return (obj as InlineShapes);
            }

            return Create(obj as Microsoft.Office.Interop.Word.InlineShapes);
        }

        private  InlineShapes(Microsoft.Office.Interop.Word.InlineShapes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<InlineShapes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~InlineShapes()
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
        
        public Prirevia.Office.Framework.Word.InlineShape AddHorizontalLine(global::System.String FileName, ref Prirevia.Office.Framework.Word.Range Range)
        {
            // The interop call takes the range as a ref object, so the unwrapped COM range is
            // copied into arg2. Whatever Word leaves in arg2 is dropped, and the caller's Range
            // variable is not reassigned despite the ref. A null Range throws before Word is
            // called.
            object arg2 = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddHorizontalLine(FileName, ref arg2));
        }
        
        public Prirevia.Office.Framework.Word.InlineShape AddHorizontalLineStandard(ref Prirevia.Office.Framework.Word.Range Range)
        {
            object arg1 = Range.UnderlyingCOMObject;
            // Same local-copy pattern as AddHorizontalLine. Word sees only arg1, and the caller's
            // Range is left unchanged.
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddHorizontalLineStandard(ref arg1));
        }
        
        public Prirevia.Office.Framework.Word.InlineShape AddOLEControl(ref global::System.Object ClassType, ref Prirevia.Office.Framework.Word.Range Range)
        {
            object arg2 = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddOLEControl(ref ClassType, ref arg2));
        }
        
        public Prirevia.Office.Framework.Word.InlineShape AddOLEObject(ref global::System.Object ClassType, ref global::System.Object FileName, ref global::System.Object LinkToFile, ref global::System.Object DisplayAsIcon, ref global::System.Object IconFileName, ref global::System.Object IconIndex, ref global::System.Object IconLabel, ref Prirevia.Office.Framework.Word.Range Range)
        {
            // Only the final Range argument is unwrapped into arg8. The other seven options pass
            // through by ref, so values Word writes into them reach the caller.
            object arg8 = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddOLEObject(ref ClassType, ref FileName, ref LinkToFile, ref DisplayAsIcon, ref IconFileName, ref IconIndex, ref IconLabel, ref arg8));
        }
        
        public Prirevia.Office.Framework.Word.InlineShape AddPicture(global::System.String FileName, ref global::System.Object LinkToFile, ref global::System.Object SaveWithDocument, ref Prirevia.Office.Framework.Word.Range Range)
        {
            // LinkToFile and SaveWithDocument are forwarded by ref. Range is copied into arg4 like
            // the other Add methods.
            object arg4 = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddPicture(FileName, ref LinkToFile, ref SaveWithDocument, ref arg4));
        }
        
        public Prirevia.Office.Framework.Word.InlineShape AddPictureBullet(global::System.String FileName, ref Prirevia.Office.Framework.Word.Range Range)
        {
            object arg2 = Range.UnderlyingCOMObject;
            return Prirevia.Office.Word.InlineShape.Create(m_obj.AddPictureBullet(FileName, ref arg2));
        }
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public global::System.Int32 Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        /// <summary>
        /// Overwritten on each GetEnumerator call; earlier enumerators keep their own list.
        /// </summary>
        List<InlineShape> m_Enumerable = null;
        public IEnumerator GetEnumerator()
        {
            // Every item is wrapped before the enumerator is returned. For five inline shapes,
            // five InlineShape.Create calls run up front, and later changes in Word do not show up
            // in this pass.
            m_Enumerable = new List<InlineShape>();
            foreach (Microsoft.Office.Interop.Word.InlineShape obj in m_obj)
            {
                m_Enumerable.Add( InlineShape.Create(obj));
            }
            
            return m_Enumerable.GetEnumerator();        
        }
        
        public Prirevia.Office.Framework.Word.InlineShape New(Prirevia.Office.Framework.Word.Range Range)
        {
            // Unlike the Add methods, Range is taken by value and converted with as. A wrapper
            // holding a non-range object therefore sends null to Word instead of throwing a cast
            // error.
            return Prirevia.Office.Word.InlineShape.Create(m_obj.New(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
        }
        
        public global::System.Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Word.InlineShape this[int Index]
        {
            get
            {
                // The number is forwarded unchanged to the Word collection, which counts from 1.
                return Prirevia.Office.Word.InlineShape.Create(m_obj[Index]);
            }
        }
        
    } // end of class
} // end of namespace
