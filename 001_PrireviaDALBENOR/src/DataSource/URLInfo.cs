/*
 * Pairs a data source URL with a version id as two public mutable fields, so assigning it copies
 * both.
 */
namespace Prirevia.DALBENOR.DataSource
{ 
	public struct URLInfo
	{
        public string dsURL;
		public string versionID;

	}
}
