/*
 * Wraps an Office connector format, which describes how a connector shape attaches to the shapes
 * at its two ends. Read members forward to the COM object, converting the tri-state and
 * connector-type enums by cast and returning connected shapes through Shape.Create. The connect
 * methods unwrap the framework Shape before calling COM. Instances come only from Create, which
 * consults a static pool keyed on the COM object. The constructor adds the new wrapper to the pool
 * and the finalizer removes it.
 */
using System;
using Microsoft.Office.Core;

namespace Prirevia.Office.Core
{
    public class ConnectorFormat : Office.Framework.IWrapperObject,
                                   Office.Framework.Core.ConnectorFormat
    {
        private Microsoft.Office.Core.ConnectorFormat               m_obj;
        private Wrappers.WeakWrapper<ConnectorFormat>               m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of ConnectorFormat
        /// </summary>
        private static Wrappers.WrapperDictionary<ConnectorFormat>  s_Instances = new Wrappers.WrapperDictionary<ConnectorFormat>();

        public static ConnectorFormat Create(Microsoft.Office.Core.ConnectorFormat obj)
        {
            ConnectorFormat   wrapper = null;

            // Null input returns null, and nothing is registered in the pool.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new ConnectorFormat(obj, key);
                }
            }

            return wrapper;
        }
        public static ConnectorFormat Create(object obj)
        {
            if (obj is Microsoft.Office.Core.ConnectorFormat)
                return Create(obj as Microsoft.Office.Core.ConnectorFormat);
            else
                return obj as ConnectorFormat;
        }

        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private ConnectorFormat(Microsoft.Office.Core.ConnectorFormat obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<ConnectorFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ConnectorFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        /// <summary>
        /// Returns the raw COM connector format; this is the member other code reads when it needs
        /// to unwrap a framework object.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // ConnectorFormat Interface
        // --------------------------------------------------------------------
        public object Application { get { return m_obj.Application; } }
        /// <summary>
        /// The framework shape is unwrapped through UnderlyingCOMObject and cast with as. A shape
        /// not backed by an interop Shape therefore reaches COM as null, and a null ConnectedShape
        /// throws NullReferenceException here. ConnectionSite is passed on unchecked.
        /// </summary>
        public void BeginConnect(Office.Framework.Core.Shape ConnectedShape,int ConnectionSite)
        {
            m_obj.BeginConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Core.Shape, ConnectionSite);
        }
        /// <summary>
        /// Cast to the framework MsoTriState, which must keep the interop numeric values.
        /// </summary>
        public Office.Framework.Core.MsoTriState BeginConnected { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.BeginConnected; } }
        /// <summary>
        /// The attached shape comes back as a wrapper made by Shape.Create.
        /// </summary>
        public Office.Framework.Core.Shape BeginConnectedShape { get { return Shape.Create(m_obj.BeginConnectedShape); } }
        public int BeginConnectionSite { get { return m_obj.BeginConnectionSite; } }
        public void BeginDisconnect() { m_obj.BeginDisconnect(); }
        public int Creator { get { return m_obj.Creator; } }
        /// <summary>
        /// Applies the same unwrapping as BeginConnect, but to the connector's end point.
        /// </summary>
        public void EndConnect(Office.Framework.Core.Shape ConnectedShape, int ConnectionSite)
        {
            m_obj.EndConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Core.Shape, ConnectionSite);
        }
        public Office.Framework.Core.MsoTriState EndConnected { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.EndConnected; } }
        public Office.Framework.Core.Shape EndConnectedShape { get { return Shape.Create(m_obj.EndConnectedShape); } }
        public int EndConnectionSite { get { return m_obj.EndConnectionSite; } }
        public void EndDisconnect() { m_obj.EndDisconnect(); }
        public object Parent { get { return m_obj.Parent; } }
        /// <summary>
        /// Both get and set cast the connector type between the framework and interop enums.
        /// </summary>
        public Office.Framework.Core.MsoConnectorType Type { get { return (Prirevia.Office.Framework.Core.MsoConnectorType)m_obj.Type; } set { m_obj.Type = (Microsoft.Office.Core.MsoConnectorType)value; } }
        // --------------------------------------------------------------------
        // ConnectorFormat Extensions
        // --------------------------------------------------------------------
    }
}
