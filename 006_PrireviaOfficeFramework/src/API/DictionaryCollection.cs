/*
 * Exposes an existing IDictionary to COM clients through _DictionaryCollection. It forwards
 * lookup, add, count and remove straight to that dictionary.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [GuidAttribute("86619601-9914-4E24-B1FB-090D5DF8440F")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisibleAttribute(true)]
    public class DictionaryCollection : _DictionaryCollection
    {
        /// <summary>
        /// Holds the caller's dictionary itself rather than a copy, so changes made through this
        /// wrapper and changes made by the owner are visible to both.
        /// </summary>
        private readonly IDictionary m_Dictionary;

        public DictionaryCollection(IDictionary dictionary)
        {
            m_Dictionary = dictionary;
        }

        #region _DictionaryCollection Members

        public object Item(ref object Key)
        {
            return m_Dictionary[Key];
        }

        public void Add(ref object Key, ref object Item, [Optional] object Before, [Optional] object After)
        {
            // Duplicate keys follow IDictionary.Add, which throws ArgumentException for a key that
            // is already present.
            m_Dictionary.Add(Key, Item);
        }

        public int Count()
        {
            return m_Dictionary.Count;
        }

        public void Remove(ref object Key)
        {
            m_Dictionary.Remove(Key);
        }

        #endregion

        #region GetKeys

        /// <summary>
        /// The keys are copied into a new Collection, so later changes to the dictionary do not
        /// appear in the returned object.
        /// </summary>
        public _Collection GetKeys()
        {
            return new Collection(m_Dictionary.Keys); 
        }

        #endregion
    }
}
