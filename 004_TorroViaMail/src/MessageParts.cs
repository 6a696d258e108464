using System;
using System.Collections;

namespace TorroVia.Mail
{

    /// <summary>
    /// A collection of MessagePart objects that are part of a MIME email.
    /// </summary>
    /// <remarks>
    /// This implements the System.Collections.ICollection.
    /// ICode can be seen here:
    /// http://msdn.microsoft.com/library/en-us/cpref/html/frlrfsystemcollectionsicollectionclasstopic.asp
    /// </remarks>
    public class MessageParts : System.Collections.ICollection
    {

        /// <summary>
        /// Parts are kept in the order they were added; the indexer and enumeration follow that
        /// order.
        /// </summary>
        private System.Collections.ArrayList _parts = new System.Collections.ArrayList();

        public MessageParts()
        {
        }

        public int Count
        {
            get
            {
                return _parts.Count;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _parts.IsSynchronized;
            }
        }

        public object SyncRoot
        {
            get
            {
                return _parts.SyncRoot;
            }
        }

        public void CopyTo(System.Array array, int index)
        {
            _parts.CopyTo(array, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _parts.GetEnumerator();
        }

        public MessagePart this[int index]
        {
            get
            {
                MessagePart part = null;
                // Valid indexes run from 0 to Count - 1; anything else throws rather than
                // returning null.
                if ((index > -1) && (index < _parts.Count))
                {
                    part = (MessagePart)_parts[index];
                }
                else
                {
                    ArgumentOutOfRangeException up = new ArgumentOutOfRangeException("index", index, "Out of Range");
                    throw up;
                }
                return part;
            }
        }

        /// Adds the MessagePart object to the collection.
        /// The MessagePart to add
        public void Add(MessagePart part)
        {
            // A null part is accepted here, so the indexer can return null for a stored entry.
            _parts.Add(part);
        }

        /// Removes the MessagePart from the collection if it exists in the collection.
        /// The MessagePart to Remove
        public void Remove(MessagePart part)
        {
            // Only the first matching entry is removed; if the part is absent nothing happens.
            _parts.Remove(part);
        }
        /// Removes the MessagePart from the collection at the specified index.
        /// Index of the MessagePart to Remove
        public void Remove(int index)
        {
            // An out-of-range index is silently ignored here, unlike the indexer, which throws.
            if ((index > -1) && (index < _parts.Count))
            {
                _parts.RemoveAt(index);
            }
        }

        /// Removes all MessageParts from the collection.
        public void Clear()
        {
            _parts.Clear();
        }

    }
}
