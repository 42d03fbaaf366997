/*
 * Declares two parameterless focus callbacks, GotFocus and LostFocus, and a matching void,
 * parameterless delegate for each. A method group implementing either callback therefore converts
 * directly to its delegate.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface OLEObjectEvents
  {
    Boolean Equals(object x);
    Int32 GetHashCode();
    void GotFocus();
    void LostFocus();
    object UnderlyingCOMObject
    {
      get;
    }
  }
  public delegate void OLEObjectEvents_GotFocusEventHandler();
  public delegate void OLEObjectEvents_LostFocusEventHandler();
}
