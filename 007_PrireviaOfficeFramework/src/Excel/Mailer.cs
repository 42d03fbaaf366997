/*
 * Declares mail settings. The recipient lists, Enclosures and WhichAddress are typed object,
 * Subject is a settable string, and Received, SendDateTime and Sender are read-only.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Mailer
	{
        Application Application { get; }
        object BCCRecipients { get; set; }
        object CCRecipients { get; set; }
        XlCreator Creator { get; }
        object Enclosures { get; set; }
        bool Equals(object x);
        int GetHashCode();
        bool Received { get; }
        DateTime SendDateTime { get; }
        string Sender { get; }
        string Subject { get; set; }
        object ToRecipients { get; set; }
        object UnderlyingCOMObject { get; }
        object WhichAddress { get; set; }
    }
}
