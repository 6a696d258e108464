/*
 * Typed list of Attachment objects over an ArrayList, with the ICollection members passed straight
 * through to it.
 */
using System;
using System.Collections;

using TorroVia.Storage;

namespace TorroVia.Mail {
	public class Attachments : ICollection {
		ArrayList _attachments = new ArrayList();

		public Attachments() {
		}

		public int Count {
			get { return _attachments.Count; }
		}

		public bool IsSynchronized {
			get { return _attachments.IsSynchronized; }
		}

		public object SyncRoot {
			get { return _attachments.SyncRoot; }
		}

		public void CopyTo(Array array, int index) {
			_attachments.CopyTo(array,index);
		}

		public IEnumerator GetEnumerator() {
			return _attachments.GetEnumerator();
		}

		public Attachment this[int index] {
			get {
				Attachment attachment = null;
				// Out-of-range indexes throw ArgumentOutOfRangeException here, whereas Remove(int)
				// silently ignores them.
				if (index > -1 && index < _attachments.Count) {
					attachment = (Attachment)_attachments[index];
				}
				else {
					ArgumentOutOfRangeException e
						= new ArgumentOutOfRangeException("index",index,"Out of Range");
					throw e;
				}
				return attachment;
			}
		}

		public void Add(Attachment attachment) {
			_attachments.Add(attachment);
		}

		/// <summary>
		/// Removes the first matching entry and does nothing if there is none.
		/// </summary>
		public void Remove(Attachment attachment) {
			_attachments.Remove(attachment);
		}

		public void Remove(int index) {
			if (index > -1 && index < _attachments.Count) {
				_attachments.RemoveAt(index);
			}
		}

		public void Clear() {
			_attachments.Clear();
		}
	}
}
