/*
 * Wraps a Word interop Comments collection behind the Framework.Word.Comments interface and
 * forwards every member to m_obj. Create first looks the COM object up in the static s_Instances
 * registry and builds a wrapper only on a miss. The constructor adds the new wrapper to that
 * registry, and the finalizer removes it again. Interop objects that come back, such as a Comment
 * or the Application, are passed through their own type's Create, so callers only ever see
 * wrappers.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class Comments : IWrapperObject, Framework.Word.Comments
    {
        #region private
        
        private Microsoft.Office.Interop.Word.Comments m_obj;
    	
        
        private WeakWrapper<Comments> m_WeakWrapper;
        /// <summary>
        /// Rebuilt on every GetEnumerator call. An enumerator handed out earlier keeps walking the
        /// list it was made from, even after this field points at a newer one.
        /// </summary>
        private global::System.Collections.Generic.List<Framework.Word.Comment> m_Enumerable;
        /// <summary>
        /// Static, so it is shared by every Comments wrapper; Find, Add and Remove are its only
        /// uses in this class.
        /// </summary>
        static WrapperDictionary<Comments> s_Instances = new WrapperDictionary<Comments>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// A null COM object yields null. Otherwise the registered wrapper is reused, or a new one
        /// is made, and that new wrapper registers itself in its constructor.
        /// </summary>
        public static Comments Create(Microsoft.Office.Interop.Word.Comments obj)
        {
            Comments instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new Comments(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// An interop Comments goes through the typed Create, and an existing Comments wrapper
        /// comes back as it is. Anything else, including null, yields null through the as cast.
        /// </summary>
        public static Comments Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.Comments)
                return Create(obj as Microsoft.Office.Interop.Word.Comments);

            return obj as Comments;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// Private, so wrappers are only made through Create. Registering here lets the next Find
        /// with an equal key return this instance instead of building another.
        /// </summary>
        private Comments(Microsoft.Office.Interop.Word.Comments obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Comments>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper and drops the registry entry added
        /// in the constructor.
        /// </summary>
        ~Comments()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
                
        #endregion


        public object UnderlyingCOMObject
        {

            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Range is unwrapped to its interop object first, so a null Range throws
        /// NullReferenceException before COM is called. The new interop Comment is rewrapped via
        /// Comment.Create.
        /// </summary>
        public Framework.Word.Comment Add(Framework.Word.Range Range, ref Object Text)
        {

            Microsoft.Office.Interop.Word.Comment ret;
        
            
            
            ret = m_obj.Add((Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range), ref Text);

            return (Comment.Create(ret));
            
        }

        
        
        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
            }
            
        }
        
        
        public int Count
        {
            get
            {
                int ret = m_obj.Count;
                return ret;
            }
            
        }
        
        
        public int Creator
        {
            get
            {
                int ret = m_obj.Creator;
                return ret;
            }
            
        }
        
        

		#region Enumerators



        /// <summary>
        /// Takes a snapshot: each COM item is wrapped via Comment.Create into a fresh list, and the
        /// enumerator walks that list. Comments added afterwards are not seen by an enumerator
        /// already returned.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Framework.Word.Comment>();

            foreach (Microsoft.Office.Interop.Word.Comment enumerator in m_obj)
            {
                m_Enumerable.Add(Comment.Create(enumerator));
            }

            return m_Enumerable.GetEnumerator();
        }
        

		#endregion
        
        
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
        
        
        public string ShowBy
        {
            get
            {
                string ret = m_obj.ShowBy;
                return ret;
            }
            
            set
            {
                m_obj.ShowBy = value;
            }
        }
        
        

		#region Default Property Accessor




        /// <summary>
        /// Index goes unchanged to the interop indexer, with no range check here. The result is
        /// wrapped, or is null if COM returns null.
        /// </summary>
        public Framework.Word.Comment this[Int32 Index]
        {
            get
            {

                Microsoft.Office.Interop.Word.Comment ret;

                ret = m_obj[Index];
            	
                return Comment.Create(ret);
            }

            
        }




		#endregion
     }
} 
