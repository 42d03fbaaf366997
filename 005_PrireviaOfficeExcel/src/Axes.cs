namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.Axes Wrapper object for Axes.  
    /// </summary>  
    public class Axes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Axes
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an Axes object from an Office COM Axes object.  
        /// </summary>  
        /// <param name="obj">Office COM Axes object.</param>  
        public static Axes Create(XL.Axes obj)
        {
            Axes myRet = null;
            if (obj != null)
            {
                // Reuses the live wrapper for this COM Axes object.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    myRet = new Axes(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an Axes object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static Axes Create(object obj)
        {
            // Non-COM input is cast back to the wrapper type; null and unrelated types come back
            // as null.
            if (!(obj is XL.Axes))
            {
                return obj as Axes;
            }
            else
            {
                return Axes.Create(obj as XL.Axes);
            }
        }
        #endregion

        #region "Private Constructor"
        private Axes(XL.Axes obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<Axes>(key, this);
            // The constructor registers the wrapper, so only Create should build one.
            Axes.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~Axes() removes the considered one from the static list  
        ~Axes()
        {
            // Runs on the finalizer thread and drops this wrapper's cache entry.
            Axes.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        private static WrapperDictionary<Axes> s_Instances = new WrapperDictionary<Axes>();
        #endregion


        private XL.Axes m_obj;
        private WeakWrapper<Axes> m_WeakWrapper;
        /// <summary>
        /// Returns an Application object that represents the creator of the specified object (you cannot use this property to return the application if the specified object is embedded in a container from a different application).
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>  
        /// Returns the number of objects in the collection.  
        /// </summary>  
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        /// <summary>  
        /// Returns a 32-bit integer indicating the application in which this object was created. Read-only XlCreator.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)this.m_obj.Creator;
            }
        }

        private List<Axis> m_Enumerable;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Wraps every axis up front and replaces the list held in the field on each call; the
            // returned enumerator works on a snapshot.
            m_Enumerable = new List<Axis>();
            foreach (XL.Axis e in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Excel.Axis.Create(e));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>  
        /// Returns an Axis object that represents a single axis.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Axis Item(Prirevia.Office.Framework.Excel.XlAxisType Type, Prirevia.Office.Framework.Excel.XlAxisGroup AxisGroup)
        {
            // Relies on the framework enum values matching the interop enum values for both type
            // and group; the result is wrapped and cached through Axis.Create.
            return Prirevia.Office.Excel.Axis.Create(this.m_obj.Item((XL.XlAxisType)Type, (XL.XlAxisGroup)AxisGroup));
        }
    }
}
