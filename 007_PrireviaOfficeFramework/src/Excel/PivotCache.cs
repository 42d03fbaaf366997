/*
 * Declares the data source behind pivot tables. It covers where the data comes from (SourceType,
 * SourceData, SourceDataFile, SourceConnectionFile) and how it is queried (Connection,
 * CommandText, CommandType, Sql, Recordset, QueryType). It covers connection handling
 * (MakeConnection, IsConnected, MaintainConnection, LocalConnection, UseLocalConnection,
 * RobustConnect) and refresh settings (Refresh, RefreshPeriod, ResetTimer, RefreshOnFileOpen,
 * BackgroundQuery, EnableRefresh). CreatePivotTable returns a PivotTable, and PivotCaches.Add
 * creates caches.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.ComponentModel;
  using Prirevia.Office.Framework.Core;
    
  public interface PivotCache
  {
    object ADOConnection
    {
      get;
    }
    Application Application
    {
      get;
    }
    Boolean BackgroundQuery
    {
      set;
      get;
    }
    object CommandText
    {
      set;
      get;
    }
    XlCmdType CommandType
    {
      set;
      get;
    }
    object Connection
    {
      set;
      get;
    }
    /// <summary>
    /// All four arguments are object while the result is a typed PivotTable.
    /// </summary>
    PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion);
    XlCreator Creator
    {
      get;
    }
    Boolean EnableRefresh
    {
      set;
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    Int32 Index
    {
      get;
    }
    Boolean IsConnected
    {
      get;
    }
    object LocalConnection
    {
      set;
      get;
    }
    Boolean MaintainConnection
    {
      set;
      get;
    }
    void MakeConnection();
    Int32 MemoryUsed
    {
      get;
    }
    XlPivotTableMissingItems MissingItemsLimit
    {
      set;
      get;
    }
    Boolean OLAP
    {
      get;
    }
    Boolean OptimizeCache
    {
      set;
      get;
    }
    XlQueryType QueryType
    {
      get;
    }
    Int32 RecordCount
    {
      get;
    }
    object Recordset
    {
      set;
      get;
    }
    void Refresh();
    /// <summary>
    /// RefreshDate is a DateTime and RefreshName a string, both read-only, so they report on
    /// refreshes rather than set them.
    /// </summary>
    DateTime RefreshDate
    {
      get;
    }
    string RefreshName
    {
      get;
    }
    Boolean RefreshOnFileOpen
    {
      set;
      get;
    }
    /// <summary>
    /// RefreshPeriod is a plain Int32, and this contract states no unit for it.
    /// </summary>
    Int32 RefreshPeriod
    {
      set;
      get;
    }
    void ResetTimer();
    XlRobustConnect RobustConnect
    {
      set;
      get;
    }
    void SaveAsODC(string ODCFileName, object Description, object Keywords);
    Boolean SavePassword
    {
      set;
      get;
    }
    string SourceConnectionFile
    {
      set;
      get;
    }
    object SourceData
    {
      set;
      get;
    }
    string SourceDataFile
    {
      get;
    }
    /// <summary>
    /// SourceType has no setter, and the only member here that takes a source type is
    /// PivotCaches.Add, so through these interfaces it is given only at creation.
    /// </summary>
    XlPivotTableSourceType SourceType
    {
      get;
    }
    object Sql
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    Boolean UseLocalConnection
    {
      set;
      get;
    }
  }
}
