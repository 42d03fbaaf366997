using System;

namespace Prirevia.Office.Framework.Word
{
    #region VersionProxy
    /// <summary>
    /// One saved version of a document. Comment, SavedBy and Date are read-only here. Open returns
    /// a Document, while OpenOld returns nothing, so only Open gives the caller a handle to work
    /// with.
    /// </summary>
    public interface Version
    {
        //
        // Summary:
        //     Version
        Prirevia.Office.Framework.Word.Application Application { get; }
        //
        // Summary:
        //     Version
        string Comment { get; }
        //
        // Summary:
        //     Version
        int Creator { get; }
        //
        // Summary:
        //     Version
        DateTime Date { get; }
        //
        // Summary:
        //     Version
        void Delete();
        //
        // Summary:
        //     Version
        bool Equals(object x);
        //
        // Summary:
        //     Version
        int GetHashCode();
        //
        // Summary:
        //     Version
        int Index { get; }
        //
        // Summary:
        //     Version
        Prirevia.Office.Framework.Word.Document Open();
        //
        // Summary:
        //     Version
        void OpenOld();
        //
        // Summary:
        //     Version
        object Parent { get; }
        //
        // Summary:
        //     Version
        string SavedBy { get; }
        //
        // Summary:
        //     Version
        object UnderlyingCOMObject { get; }
    }

    #endregion VersionProxy
}
