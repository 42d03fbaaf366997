using System;
namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Implements a method level attribute to mark the extension methods to look for
    /// </summary>
    /// <remarks>Inherits from System.Attribute</remarks>
    [AttributeUsage(AttributeTargets.Method)]
    public class PrireviaOfficeExtensionAttribute : Attribute
    { }
}    
