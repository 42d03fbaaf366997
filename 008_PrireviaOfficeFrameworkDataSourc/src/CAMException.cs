/*
 * Authentication exception for CAM failures. CheckCAFContext defaults to true and is false only
 * when the exception is built with false, as ParseError does for a recoverable fault carrying
 * promptInfo.
 */
using System;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class CAMException : DataSourceSpecificAuthEx
    {
        private bool m_CheckCAFContext = true;

        public CAMException(IDataSource ds) : base(ds) {}
        public CAMException(IDataSource ds, Boolean checkCAFContext) : base(ds) {
            m_CheckCAFContext = checkCAFContext;
        }

        public Boolean CheckCAFContext{
            get { return m_CheckCAFContext; }
        }
    }
}
