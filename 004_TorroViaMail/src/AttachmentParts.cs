/*
 * Keeps attachment parts in the order they were added on an ArrayList. It offers counting,
 * enumeration, copying, indexed reading, adding and clearing, but no removal of a single part.
 */
using System;
using System.Collections;

namespace TorroVia.Mail {
    /// <summary>
    /// AttachmentParts is a collection of AttachmentPart instances. This class is used internally by the Message class.
    /// </summary>
    internal class AttachmentParts {
        private ArrayList _attachmentparts=new ArrayList();

        internal AttachmentParts() { }

        internal int Count { 
            get { return _attachmentparts.Count; } 
        }
        internal bool IsSynchronized { 
            get { return _attachmentparts.IsSynchronized; } 
        }
        internal object SyncRoot{ 
            get { return _attachmentparts.SyncRoot; }
        }
        internal void CopyTo(System.Array array, int index) {
            _attachmentparts.CopyTo(array,index);
        }
        /// <summary>
        /// Being public lets foreach walk the parts in insertion order.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return _attachmentparts.GetEnumerator();
        }
        /// <summary>
        /// An out-of-range index returns null instead of throwing: with two parts, both -1 and 2
        /// give null.
        /// </summary>
        internal AttachmentPart this[int index] { 
            get {
                AttachmentPart part=null;
                if(index>-1 && index<_attachmentparts.Count) {
                    part=(AttachmentPart)_attachmentparts[index];
                }
                return part; 
            } 
        }

        /// <summary>
        /// No check is made, so null or the same part twice is stored as given.
        /// </summary>
        internal void Add(AttachmentPart part) { 
            _attachmentparts.Add(part); 
        }
        internal void Clear() { 
            _attachmentparts.Clear(); 
        }


    }

}
