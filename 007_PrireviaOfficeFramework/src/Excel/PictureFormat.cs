/*
 * Declares picture adjustment settings: Brightness and Contrast as floats with increment methods,
 * four crop edges, colour type and transparency. Unlike the other interfaces here, Application is
 * typed Object and Creator is a plain Int32 rather than XlCreator. The enums it uses come from the
 * Mso family.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface PictureFormat
  {
    Object Application
    {
      get;
    }
    float Brightness
    {
      set;
      get;
    }
    MsoPictureColorType ColorType
    {
      set;
      get;
    }
    float Contrast
    {
      set;
      get;
    }
    Int32 Creator
    {
      get;
    }
    float CropBottom
    {
      set;
      get;
    }
    float CropLeft
    {
      set;
      get;
    }
    float CropRight
    {
      set;
      get;
    }
    float CropTop
    {
      set;
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    /// <summary>
    /// IncrementBrightness and IncrementContrast take a float step, so a relative change needs no
    /// prior read of Brightness or Contrast.
    /// </summary>
    void IncrementBrightness(float Increment);
    void IncrementContrast(float Increment);
    Int32 TransparencyColor
    {
      set;
      get;
    }
    /// <summary>
    /// TransparentBackground is an MsoTriState rather than a Boolean.
    /// </summary>
    MsoTriState TransparentBackground
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
