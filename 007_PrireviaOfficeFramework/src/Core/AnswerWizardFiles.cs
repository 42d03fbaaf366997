/*
 * Declares a string list that is read-only through its integer indexer and Count; Add and Delete
 * are its only mutating members, and both take a file name string.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for AnswerWizardFiles interface
    /// </summary>
    public interface AnswerWizardFiles
    {

        object Application { get; }

        void Add(string FileName);

        int Count { get; }

        int Creator { get; }

        void Delete(string FileName);

        bool Equals(object x);

        int GetHashCode();

        object Parent { get; }

        string this[int Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
