/*
 * Event data holding one untyped data source object, which the presenter's handlers cast to
 * ConnectionInfo.
 */
using System;

namespace Prirevia.Office.Framework.DatasourceManager
{
    public class DataSourceManagerEventArgs : EventArgs
    {
        private Object m_Object;

        public Object DataSource
        {
            get { return m_Object; }
        }

        public DataSourceManagerEventArgs(Object obj)
        {
            m_Object = obj;
        }
    }
}
