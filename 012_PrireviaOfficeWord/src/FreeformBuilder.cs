/*
 * Wraps a Word interop FreeformBuilder behind the framework's interface. Create reuses a wrapper
 * registered under a WeakKey for the COM object, or registers a new one that the finalizer
 * removes. AddNodes forwards node data to the COM builder, and ConvertToShape turns the builder's
 * result into a Shape wrapper through Shape.Create.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class FreeformBuilder : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FreeformBuilder
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null. When a wrapper is already registered under the object's key, that one
        /// is returned rather than a second wrapper.
        /// </summary>
        public static FreeformBuilder Create(Microsoft.Office.Interop.Word.FreeformBuilder obj)
        {
            FreeformBuilder wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new FreeformBuilder(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// A value that is not an interop FreeformBuilder is cast to this wrapper type. An existing
        /// wrapper is returned unchanged, and null or other objects give null.
        /// </summary>
        public static FreeformBuilder Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.FreeformBuilder == null)
                return obj as FreeformBuilder;
            return Create(obj as Microsoft.Office.Interop.Word.FreeformBuilder);
        }

        private FreeformBuilder(Microsoft.Office.Interop.Word.FreeformBuilder obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<FreeformBuilder>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FreeformBuilder()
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

        private Microsoft.Office.Interop.Word.FreeformBuilder m_obj;
        private WeakWrapper<FreeformBuilder> m_WeakWrapper;

        private static WrapperDictionary<FreeformBuilder> s_Instances = new WrapperDictionary<FreeformBuilder>();

#endregion
						

        #region Methods
        public void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, 
            float X1, float Y1, float X2, float Y2, float X3, float Y3
            )
        {
            // Segment and editing types are cast to the Office core enums by numeric value. The
            // six coordinates are passed in order as three X,Y pairs.
            m_obj.AddNodes(
				(Microsoft.Office.Core.MsoSegmentType)SegmentType, 
				(Microsoft.Office.Core.MsoEditingType)EditingType, 
				(float)X1, (float)Y1, (float)X2, (float)Y2, (float)X3, (float)Y3
            );
        }
        public Prirevia.Office.Framework.Word.Shape ConvertToShape(ref object Anchor)
        {
            // Anchor is passed by reference straight to Word, so any value Word writes back is
            // visible to the caller after the call returns.
            return Shape.Create(m_obj.ConvertToShape(ref Anchor));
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

        public int Creator
        {
            get 
            { 
                return m_obj.Creator; 
            }
        }

        public object Parent
        {
            get 
            { 
                return m_obj.Parent; 
            }
        }
    #endregion

    }
}
