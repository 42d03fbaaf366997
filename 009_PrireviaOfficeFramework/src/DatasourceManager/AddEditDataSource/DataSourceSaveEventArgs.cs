/*
 * Event data that holds a data source's type, server location and friendly name. The values are
 * set once in the constructor and exposed only through read-only properties.
 */
using System;


namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    public class DataSourceSaveEventArgs : EventArgs
    {
        private string m_Type;
        private string m_Location;
        private string m_Name;

        /// <summary>
        /// The locale argument is stored as the server location.
        /// </summary>
        public DataSourceSaveEventArgs(string type, string locale, string name)
        {
            m_Type = type;
            m_Location = locale;
            m_Name = name;
        }

        public string DataSourceType
        {
            get { return m_Type; }
        }

        public string ServerLocation
        {
            get { return m_Location; }
        }

        public string FriendlyName
        {
            get { return m_Name; }
        }
    }
}
