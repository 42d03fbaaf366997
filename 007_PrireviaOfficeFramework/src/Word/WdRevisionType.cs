namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Numbers run without gaps from 0 to 18, so a cast from int names a member only in that range;
    /// zero is the default of an unset field.
    /// </summary>
    public enum WdRevisionType
    {
        wdNoRevision = 0,
        wdRevisionInsert = 1,
        wdRevisionDelete = 2,
        wdRevisionProperty = 3,
        wdRevisionParagraphNumber = 4,
        wdRevisionDisplayField = 5,
        wdRevisionReconcile = 6,
        wdRevisionConflict = 7,
        wdRevisionStyle = 8,
        wdRevisionReplace = 9,
        wdRevisionParagraphProperty = 10,
        wdRevisionTableProperty = 11,
        wdRevisionSectionProperty = 12,
        wdRevisionStyleDefinition = 13,
        wdRevisionMovedFrom = 14,
        wdRevisionMovedTo = 15,
        wdRevisionCellInsertion = 16,
        wdRevisionCellDeletion = 17,
        wdRevisionCellMerge = 18
    }
}
