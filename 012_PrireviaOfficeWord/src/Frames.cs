/*
 * Wraps a Word interop Frames collection behind the framework's Frames interface. Create first
 * looks in a static registry under a WeakKey built from the COM object and reuses any wrapper it
 * finds there. Otherwise the private constructor makes a wrapper and registers it, and the
 * finalizer unregisters it. Members forward to the COM object and wrap the frames it returns with
 * Frame.Create.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Frames : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Frames
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null without a registry lookup. When the registry already holds a wrapper
        /// under the new key, that wrapper is returned instead of a second one being built.
        /// </summary>
        public static Frames Create(Microsoft.Office.Interop.Word.Frames obj)
        {
            Frames wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new Frames(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// Anything that is not an interop Frames is returned cast to this wrapper type. An
        /// existing Frames wrapper therefore passes through unchanged, and null or an unrelated
        /// object such as a string yields null.
        /// </summary>
        public static Frames Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.Frames == null)
                return obj as Frames;
            return Create(obj as Microsoft.Office.Interop.Word.Frames);
        }

        private Frames(Microsoft.Office.Interop.Word.Frames obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Frames>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Frames()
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

        private Microsoft.Office.Interop.Word.Frames m_obj;
        private WeakWrapper<Frames> m_WeakWrapper;

        private static WrapperDictionary<Frames> s_Instances = new WrapperDictionary<Frames>();

#endregion
						

        #region Methods
        public Prirevia.Office.Framework.Word.Frame Add(Prirevia.Office.Framework.Word.Range Range)
        {
            // Range must be non-null, since its UnderlyingCOMObject is read. If that object is not
            // an interop Range, the cast gives null and null is what reaches Word's Add.
            return Prirevia.Office.Word.Frame.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
        }

        public void Delete()
        {
            m_obj.Delete();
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

        public int Count
        {
            get 
            { 
                return m_obj.Count; 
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

        public Prirevia.Office.Framework.Word.Frame this[int Index]
        {
            get
            {
                return Frame.Create(m_obj[Index]);
            }
        }
    #endregion

        #region Enumeration
        /// <summary>
        /// Builds a fresh list of wrapped frames on each call, replacing m_Enumerable, and
        /// enumerates that snapshot. Frames added or deleted afterwards are not seen by an
        /// enumerator already handed out.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Frame>();
            foreach(Microsoft.Office.Interop.Word.Frame item in m_obj)
            {
                m_Enumerable.Add(Frame.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        List<Frame> m_Enumerable;
        #endregion
    }
}
