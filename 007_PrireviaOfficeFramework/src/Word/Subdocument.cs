/*
 * One subdocument. Open returns it as a Document, Range gives its text range, Split divides it at
 * a given Range, and HasFile, Name and Path describe the file behind it.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface Subdocument
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        bool HasFile { get; }
        int Level { get; }
        bool Locked { get; set; }
        string Name { get; }
        Document Open();
        object Parent { get; }
        string Path { get; }
        Range Range { get; }
        void Split(Range Range);
        object UnderlyingCOMObject { get; }
    }
}
