/*
 * Adapts a Word interop ConnectorFormat to Framework.Word.ConnectorFormat, forwarding every call
 * to m_obj. Create reuses a wrapper held in the static s_Instances registry or builds and
 * registers a new one, and the finalizer removes it. Connecting an end takes a Framework shape,
 * unwraps it for the COM call, then writes a wrapper back into the caller's ref argument. Office
 * Core enums such as MsoTriState and MsoConnectorType cross to and from their Framework
 * counterparts by plain casts.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class ConnectorFormat : IWrapperObject, Framework.Word.ConnectorFormat
    {
        #region private
        
        private Microsoft.Office.Interop.Word.ConnectorFormat m_obj;
    	
        
        /// <summary>
        /// The registry entry for this instance, held so the finalizer can remove it.
        /// </summary>
        private WeakWrapper<ConnectorFormat> m_WeakWrapper;
        static WrapperDictionary<ConnectorFormat> s_Instances = new WrapperDictionary<ConnectorFormat>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Returns null for null. A hit in s_Instances is returned as it is; a miss builds a
        /// wrapper that registers itself.
        /// </summary>
        public static ConnectorFormat Create(Microsoft.Office.Interop.Word.ConnectorFormat obj)
        {
            ConnectorFormat instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new ConnectorFormat(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Routes interop objects to the typed Create and returns ConnectorFormat wrappers
        /// unchanged. Any other object, or null, yields null.
        /// </summary>
        public static ConnectorFormat Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.ConnectorFormat)
                return Create(obj as Microsoft.Office.Interop.Word.ConnectorFormat);

            return obj as ConnectorFormat;
        }

        #endregion

		#region Constructor

        private ConnectorFormat(Microsoft.Office.Interop.Word.ConnectorFormat obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<ConnectorFormat>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Removes the entry the constructor added when the garbage collector finalizes this
        /// wrapper.
        /// </summary>
        ~ConnectorFormat()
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

        

        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
            }
            
        }
        
        
        /// <summary>
        /// ConnectedShape is unwrapped first, so a null argument throws before COM is called.
        /// Afterwards the caller's variable is replaced with Shape.Create of whatever COM left in
        /// the ref. A COM object still in the registry therefore comes back as its existing
        /// wrapper.
        /// </summary>
        public void BeginConnect(ref Framework.Word.Shape ConnectedShape, Int32 ConnectionSite)
        {

            Microsoft.Office.Interop.Word.Shape _ConnectedShape = ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Shape;

            m_obj.BeginConnect(ref _ConnectedShape, ConnectionSite);

            ConnectedShape = Shape.Create(_ConnectedShape);
        }
        
        
        /// <summary>
        /// The enum cast keeps the numeric value and does no mapping, so the Framework MsoTriState
        /// must use the same numbers as Office Core.
        /// </summary>
        public Framework.Core.MsoTriState BeginConnected
        {
            get
            {
                Microsoft.Office.Core.MsoTriState ret = m_obj.BeginConnected;
                return (Framework.Core.MsoTriState)ret;
            }
            
        }
        
        
        /// <summary>
        /// Wrapped via Shape.Create, which returns null when COM gives null.
        /// </summary>
        public Framework.Word.Shape BeginConnectedShape
        {
            get
            {

                Microsoft.Office.Interop.Word.Shape ret = m_obj.BeginConnectedShape;

            	return (Shape.Create(ret));
            }
            
        }
        
        
        public int BeginConnectionSite
        {
            get
            {
                int ret = m_obj.BeginConnectionSite;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Forwarded as is. No connection state is kept here, so later reads of BeginConnected and
        /// BeginConnectedShape come straight from COM.
        /// </summary>
        public void BeginDisconnect()
         {
             m_obj.BeginDisconnect();
         }
        
        
        public int Creator
        {
            get
            {
                int ret = m_obj.Creator;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Same unwrap, call and rewrap sequence as BeginConnect, applied to the end of the
        /// connector.
        /// </summary>
        public void EndConnect(ref Framework.Word.Shape ConnectedShape, Int32 ConnectionSite)
        {

            Microsoft.Office.Interop.Word.Shape _ConnectedShape = ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Shape;

            m_obj.EndConnect(ref _ConnectedShape, ConnectionSite);

            ConnectedShape = Shape.Create(_ConnectedShape);
        }
        
        
        public Framework.Core.MsoTriState EndConnected
        {
            get
            {
                Microsoft.Office.Core.MsoTriState ret = m_obj.EndConnected;
                return (Framework.Core.MsoTriState)ret;
            }
            
        }
        
        
        public Framework.Word.Shape EndConnectedShape
        {
            get
            {

                Microsoft.Office.Interop.Word.Shape ret = m_obj.EndConnectedShape;

            	return (Shape.Create(ret));
            }
            
        }
        
        
        public int EndConnectionSite
        {
            get
            {
                int ret = m_obj.EndConnectionSite;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Forwarded as is; EndConnected and EndConnectedShape are read fresh from COM afterwards.
        /// </summary>
        public void EndDisconnect()
         {
             m_obj.EndDisconnect();
         }
        
        
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Both directions cast by number, so a Framework value with no Office Core counterpart
        /// still reaches COM unchanged.
        /// </summary>
        public Framework.Core.MsoConnectorType Type
        {
            get
            {
                Microsoft.Office.Core.MsoConnectorType ret = m_obj.Type;
                return (Framework.Core.MsoConnectorType)ret;
            }
            
            set
            {
                m_obj.Type = (Microsoft.Office.Core.MsoConnectorType)value;
            }
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
