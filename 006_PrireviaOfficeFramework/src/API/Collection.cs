/*
 * Copies any ICollection into an ArrayList and exposes it to COM clients through _Collection, and
 * to .NET code through IEnumerable. Clients can index, count, add, remove and enumerate it.
 * Indexes are zero-based ArrayList positions, converted from whatever VARIANT the caller passes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [GuidAttribute("1203868B-1ADE-4D1D-9112-5C3D0D82354E")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisibleAttribute(true)]
    public class Collection : _Collection, IEnumerable
    {
        #region private type attributes
        /// <summary>
        /// Built by the ArrayList(ICollection) constructor, which copies the elements, so adding or
        /// removing here leaves the source collection unchanged.
        /// </summary>
        private readonly ArrayList m_list;
        #endregion

        #region constructors
        public Collection(ICollection collection)
        {
            m_list = new ArrayList(collection);
        }
        #endregion

        #region _Collection Members

        /// <summary>
        /// Convert.ToInt32 accepts numbers and numeric strings: "1" and 1.0 both select the second
        /// item, and 2.5 rounds to 2. An index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public object Item(ref object Index)
        {
            return m_list[Convert.ToInt32(Index)];
        }

        public object[] Items()
        {
            return m_list.ToArray();
        }

        /// <summary>
        /// Appends Item at the end of the list.
        /// </summary>
        public void Add(ref object Item, [Optional] object Key,
            [Optional] object Before, [Optional] object After)
        {
            m_list.Add(Item);
        }

        public int Count()
        {
            return m_list.Count;
        }

        /// <summary>
        /// Removing shifts later items down by one, so what was at index 4 is then at index 3.
        /// </summary>
        public void Remove(ref object Index)
        {
            m_list.RemoveAt(Convert.ToInt32(Index));
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        #endregion
    }
}
