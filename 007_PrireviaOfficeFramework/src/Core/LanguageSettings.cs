/*
 * Declares language lookups: get_LanguageID maps an MsoAppLanguageID kind to an int ID, and
 * get_LanguagePreferredForEditing tests one MsoLanguageID.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface LanguageSettings
    {
        object Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int get_LanguageID(MsoAppLanguageID Id);
        bool get_LanguagePreferredForEditing(MsoLanguageID lid);
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
