/*
 * Wraps the connector settings of an Excel shape, showing which shapes and connection sites the
 * connector's two ends attach to. Like the other wrappers, it is obtained through the cached
 * Create methods. It registers itself in a static dictionary when built and leaves it in its
 * finalizer. The connect calls unwrap the framework Shape to its interop object, and shape results
 * are wrapped again through Shape.Create.
 */
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;
using System;

namespace Prirevia.Office.Excel
{
    public class ConnectorFormat : IWrapperObject, Prirevia.Office.Framework.Excel.ConnectorFormat
    {
		private Microsoft.Office.Interop.Excel.ConnectorFormat m_obj;
        /// <summary>
        /// Null in, null out. Otherwise it returns the wrapper cached under the interop object's
        /// WeakKey, or a newly registered one.
        /// </summary>
        static public ConnectorFormat Create( Microsoft.Office.Interop.Excel.ConnectorFormat obj )
        {
            ConnectorFormat wrap = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new ConnectorFormat(obj, key);
                }
            }
            return wrap;
        }
        static public ConnectorFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ConnectorFormat)) return obj as ConnectorFormat;
            return Create(obj as Microsoft.Office.Interop.Excel.ConnectorFormat);
        }

        private WeakWrapper<ConnectorFormat> m_WeakWrapper;
        private ConnectorFormat( Microsoft.Office.Interop.Excel.ConnectorFormat obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ConnectorFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's cache entry when the garbage collector reclaims it.
        /// </summary>
        ~ConnectorFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

		public Object UnderlyingCOMObject
		{
            get
			{
                return m_obj;
			}
		}

		public Prirevia.Office.Framework.Excel.Application 	Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

		public void BeginConnect(Prirevia.Office.Framework.Excel.Shape ConnectedShape, int ConnectionSite)
		{
			// ConnectedShape must not be null, since its UnderlyingCOMObject is read. If that
			// object is not an interop Shape, the as-cast passes null to Excel. ConnectionSite
			// goes through unchanged.
			m_obj.BeginConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Shape, ConnectionSite);
		}

		public Prirevia.Office.Framework.Core.MsoTriState	BeginConnected
		{
			get
			{
				// MsoTriState is cast by numeric value from the interop enum.
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.BeginConnected;
			}
		}

		public Prirevia.Office.Framework.Excel.Shape 	BeginConnectedShape
		{
			get
			{
				return Prirevia.Office.Excel.Shape.Create(m_obj.BeginConnectedShape);
			}
		}
	
		public int	BeginConnectionSite
		{
			get
			{
				return m_obj.BeginConnectionSite;
			}
		}

		public void BeginDisconnect()
		{
			m_obj.BeginDisconnect();
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;

			}
		}

		public void EndConnect(Prirevia.Office.Framework.Excel.Shape ConnectedShape, int ConnectionSite)
		{
			// The same unwrapping as BeginConnect, applied to the connector's end.
			m_obj.EndConnect(ConnectedShape.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Shape, ConnectionSite);
		}

		public Prirevia.Office.Framework.Core.MsoTriState	EndConnected
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.EndConnected;
			}
		}

		public Prirevia.Office.Framework.Excel.Shape EndConnectedShape
		{
			get
			{
				return Prirevia.Office.Excel.Shape.Create(m_obj.EndConnectedShape);
			}
		}

		public int	EndConnectionSite
		{
			get
			{
				return m_obj.EndConnectionSite;
			}
		}

		public void EndDisconnect()
		{
			m_obj.EndDisconnect();
		}

		public Prirevia.Office.Framework.Core.MsoConnectorType	Type 
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoConnectorType)m_obj.Type;
			}
			set
			{
				// The framework value is cast numerically to the interop MsoConnectorType, so both
				// enums must use the same values.
				m_obj.Type = (Microsoft.Office.Core.MsoConnectorType)value;
			}
		}

        /// <summary>
        /// Cache shared by all ConnectorFormat wrappers.
        /// </summary>
        private static WrapperDictionary<ConnectorFormat> s_Instances = new WrapperDictionary<ConnectorFormat>();
    }
}
