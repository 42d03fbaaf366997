using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;

// DynamicLoader finds the provider through these attributes; a caption lists it in the data
// source dialog.
[assembly: DataSource(typeof(C8DataSource), "BIServer", Caption = "BIServer")]
[assembly: DataSourceInfo(typeof(C8DataSourceInfo), "BIServer", Caption = "BIServer")]
