/*
 * Abstract render status. Subclasses supply the start, current and offset locations as untyped
 * objects. This base keeps a result code, FAILED until a subclass calls SetResult, and a status
 * message, empty until set, which callers read through Result and StatusMessage.
 */
using System;
using Prirevia.DALBENOR.Engine.DataSource;

namespace Prirevia.DALBENOR.Office2K3
{
	public abstract class ARenderStatus
	{
        public abstract Object StartLocation
        {
            get;
        }

        public abstract Object Location
        {
            get;
        }

        public abstract Object CurrentOffsetLocation
        {
            get;
        }

        #region Instance Properties & Methods

        protected ResultCodeEnum m_resultCode = ResultCodeEnum.FAILED;
        protected String m_statusMessage = String.Empty;

        public ARenderStatus()
        {
        }

        protected void SetResult(ResultCodeEnum e)
        {
            m_resultCode = e;
        }

        protected void SetMessage(String message)
        {
            m_statusMessage = message;
        }

        public String StatusMessage
        {
            get { return m_statusMessage; }
        }

        public ResultCodeEnum Result
        {
            get { return m_resultCode; }
        }
        #endregion
    }
}
