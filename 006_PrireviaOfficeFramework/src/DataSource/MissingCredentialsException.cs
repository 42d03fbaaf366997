/*
 * Exception that adds nothing to Exception; only its type carries meaning.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
  public class MissingCredentialsException : Exception
  {
    public MissingCredentialsException() : base()
    {

    }
  }
}
