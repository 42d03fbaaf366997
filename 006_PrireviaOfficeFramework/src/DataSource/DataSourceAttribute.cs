/*
 * Assembly-level registration that DynamicLoader uses to create the named IDataSource class.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceAttribute : DynamicLoadAttribute
    {
      public DataSourceAttribute(Type exportedClass, string name)
        : base(exportedClass, typeof(IDataSource), name)
      {
      }
    }
}
