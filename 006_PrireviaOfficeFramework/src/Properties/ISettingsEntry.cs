using System.Collections.Generic;

namespace Prirevia.Office.Framework.Properties
{
    /// <summary>
    /// One node in a hierarchy of stored settings, with string attributes and named child entries.
    /// </summary>
    public interface ISettingsEntry
    {
        /// <summary>
        /// Gets or sets the string.  if non existent, the string gets set to empty string.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        string this[string attribute] { get; set; }


        /// <summary>
        /// Returns the child entries found by following the given chain of names; an empty path
        /// refers to this entry's own children.
        /// </summary>
        IEnumerable<ISettingsEntry> GetEntries(params string[] path);

        /// <summary>
        /// Adds the specified instance entry.
        /// </summary>
        /// <param name="name">     The name. </param>
        /// <returns>               An ISettingsEntry. </returns>
        ISettingsEntry Add(string name);


        /// <summary>
        /// Removes the contents of this entry while the entry itself stays in place.
        /// </summary>
        void Clear();

        /// <summary>
        /// Removes this entry from its parent.
        /// </summary>
        void Delete();

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        string GetString(string attribute);

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        int GetInt32(string attribute);
        /// <summary>
        /// Gets the int64.
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        long GetInt64(string attribute);

        /// <summary>
        /// Gets the enum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        T GetEnum<T>(string attribute) where T:struct;
    }
}
