namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// One item of rich text content. Text, tables and images are report elements as well, so
    /// this only marks a type as rich text content.
    /// </summary>
    public interface RTItem
    {
    }
}
