/*
 * Exception for mapping failures; for code 2, Action.Create and name "Q" the message reads "Error
 * 2. Unable to Create file Q".
 */
using System;

namespace Prirevia.Office.Framework.Communications
{
  public class MMFException : ApplicationException
  {
    public enum Action : int { Create, Map };

    private const string MSG_FMT = "Error {0}. Unable to {1} file {2}";

    public MMFException(string file, Action action, int code) : 
      base(String.Format(MSG_FMT, code, action, file))
    {
    }
  }
}
