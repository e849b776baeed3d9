/*
 * Wraps a native collection handle as an enumerable .NET object. Each member passes the handle to
 * a CDLLFunctions call, and items come back through ObjectMapper.createCSObject cast to CSItem.
 * Enumeration uses a nested enumerator that keeps only the collection and an index. On every step
 * it asks the native side for the count and the item, so no managed copy of the list is made.
 */
using System;
using System.Collections;

namespace csdb
{
    public class CSCollection : CSBase, IEnumerable
    {
        public CSCollection(UIntPtr handle)
            : base(handle)
        {
        }

        public IEnumerator GetEnumerator()
        {
            // Each call returns a fresh enumerator starting before the first item, so separate
            // foreach loops over the same collection do not share a position.
            return new CollectionEnumerator(this);
        }

        public void add(CSItem pItem)
        {
            CDLLFunctions.add_Collection(m_handle, pItem.Handle);
        }

        public uint getCount()
        {
            return CDLLFunctions.getCount_Collection(m_handle);
        }

        public CSItem getAt(uint index)
        {
            // The mapped object is cast to CSItem; if ObjectMapper returns something else, the
            // cast throws InvalidCastException.
            return (CSItem)ObjectMapper.createCSObject(CDLLFunctions.getAt_Collection(m_handle, index));
        }

        public void addCollection(CSCollection pCollection)
        {
            CDLLFunctions.addCollection_Collection(m_handle, pCollection.Handle);
        }

        public void sortNames()
        {
            CDLLFunctions.sortNames_Collection(m_handle);
        }

        public void removeAt(uint uIndex)
        {
            CDLLFunctions.removeAt_Collection(m_handle, uIndex);
        }
        #region IEnumerable member

        class CollectionEnumerator : IEnumerator
        {
            private CSCollection collection;
            // Enumerators are positioned before the first element
            // until the first MoveNext() call.
            int position = -1;

            public CollectionEnumerator(CSCollection collection)
            {
                this.collection = collection;
            }

            public bool MoveNext()
            {
                // This check is needed because getCount() is uint. With a count of 0, getCount() -
                // 1 wraps to 4294967295, and the test below would let position move to 0 on an
                // empty collection.
                if (collection.getCount() == 0)
                    return false;
                // The count is read again on every step. With 3 items, position goes -1→0→1→2 and
                // each step returns true; then 2 < 2 fails and enumeration ends. Removing items
                // during a loop shortens it on the next call.
                if (position < collection.getCount() - 1)
                {
                    position++;
                    return true;
                }
                return false;
            }

            public void Reset()
            {
                position = -1;
            }

            public object Current
            {
                get
                {
                    // This is only meaningful after MoveNext returned true. At the starting
                    // position of -1, the uint cast passes 4294967295 as the index.
                    return collection.getAt((uint)position);
                }
            }

        }

        #endregion

    }
}
