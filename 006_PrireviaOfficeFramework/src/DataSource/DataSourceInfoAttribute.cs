/*
 * Same registration as DataSourceAttribute, but the class is looked up under IDataSourceInfo.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceInfoAttribute : DynamicLoadAttribute
    {
      public DataSourceInfoAttribute(Type exportedClass, string name)
          : base(exportedClass, typeof(IDataSourceInfo), name)
      {
      }
    }
}
