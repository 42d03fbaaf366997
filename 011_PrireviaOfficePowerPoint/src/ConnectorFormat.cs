/*
 * Wraps a PowerPoint interop ConnectorFormat, which links the two ends of a connector to shapes.
 * Connecting takes framework Shape wrappers and unwraps them to COM shapes. Reading a connected
 * shape goes the other way through Shape.Create. Tri-state flags and the connector type are cast
 * between the framework and Office core enums by integer value. The wrapper itself is reused per
 * WeakKey via s_Instances.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class ConnectorFormat : Prirevia.Office.Framework.PowerPoint.ConnectorFormat, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Null returns null. Otherwise any wrapper already registered under the WeakKey is
        /// returned, else a new one is constructed.
        /// </summary>
        public static ConnectorFormat Create(Microsoft.Office.Interop.PowerPoint.ConnectorFormat obj)
        {
            ConnectorFormat wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new ConnectorFormat(obj,key);
                }
            }

            return wrapper;
        }
        public static ConnectorFormat Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.PowerPoint.ConnectorFormat) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ConnectorFormat) : obj as ConnectorFormat;
        }

        private ConnectorFormat(Microsoft.Office.Interop.PowerPoint.ConnectorFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<ConnectorFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ConnectorFormat()
        {
            // Drops the registry entry at finalization so the key no longer resolves to this
            // wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.ConnectorFormat m_obj = null;
        Wrappers.WeakWrapper<ConnectorFormat> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<ConnectorFormat> s_Instances = new Wrappers.WrapperDictionary<ConnectorFormat>();
        #region ConnectorFormat Members

        public void BeginConnect(Prirevia.Office.Framework.PowerPoint.Shape ConnectedShape, int ConnectionSite)
        {
            // ConnectedShape is unwrapped with an as cast. A null wrapper throws before PowerPoint
            // is called, and a wrapper not holding an interop Shape is sent as null.
            // ConnectionSite passes through unchanged.
            m_obj.BeginConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Shape, ConnectionSite);
        }

        public Prirevia.Office.Framework.Core.MsoTriState BeginConnected
        {
            // The COM tri-state is reinterpreted by integer value, so the framework MsoTriState
            // must keep the Office core numbering.
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.BeginConnected; }
        }

        public Prirevia.Office.Framework.PowerPoint.Shape BeginConnectedShape
        {
            // Wrapped via Shape.Create, which is where a null from PowerPoint would surface to the
            // caller.
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.BeginConnectedShape); }
        }

        public int BeginConnectionSite
        {
            get { return m_obj.BeginConnectionSite; }
        }

        public void BeginDisconnect()
        {
            m_obj.BeginDisconnect();
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public void EndConnect(Prirevia.Office.Framework.PowerPoint.Shape ConnectedShape, int ConnectionSite)
        {
            // Uses the same unwrapping as BeginConnect, applied to the far end of the connector.
            m_obj.EndConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Shape, ConnectionSite);
        }

        public Prirevia.Office.Framework.Core.MsoTriState EndConnected
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.EndConnected; }
        }

        public Prirevia.Office.Framework.PowerPoint.Shape EndConnectedShape
        {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.EndConnectedShape); }
        }

        public int EndConnectionSite
        {
            get { return m_obj.EndConnectionSite; }
        }

        public void EndDisconnect()
        {
            m_obj.EndDisconnect();
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.Core.MsoConnectorType Type
        {
            get { return (Prirevia.Office.Framework.Core.MsoConnectorType)m_obj.Type; }
            // The setter casts to the Office core MsoConnectorType, not a PowerPoint-specific
            // enum, so the values follow that core enum.
            set { m_obj.Type = (Microsoft.Office.Core.MsoConnectorType)value; }
        }

        public object Application
        {
            // Unlike most wrappers here, Application is returned as the raw COM object rather than
            // through Application.Create.
            get { return m_obj.Application; }
        }
        #endregion
    }
}
