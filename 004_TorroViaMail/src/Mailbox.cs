using System;
using System.Net.Sockets;
using System.Collections;

namespace TorroVia.Mail
{
	/// <summary>
	/// This class allows for a collection of email messages to be
	/// kept in a "mailbox". You can access messages by index,
	/// and you can specify if the message is in read-only or read-write
	/// status.
	/// </summary>
	public class Mailbox : System.Collections.ICollection
	{
		/// <summary>
		/// _messages is an ArrayList object to store the messages in the mailbox.
		/// </summary>
		private ArrayList _messages = new ArrayList();

		/* Constructors */

		/// <summary>
		/// Default constructor which just makes an empty message list.
		/// </summary>
		internal Mailbox() 
		{
		}

		/* Properties */
		
		/// <summary>
		/// Count returns the number of messages in the mailbox collection.
		/// </summary>
		public int Count
		{
			get
			{
				return _messages.Count;
			}
		}

		/// <summary>
		/// IsSynchronized returns whether or not this collection is threadsafe.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return _messages.IsSynchronized;
			}
		}

		/// <summary>
		/// SyncRoot is a required by the ICollection Interface.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return _messages.SyncRoot;
			}
		}

		/* IEnumerable and ICollection Methods */
		
		/// <summary>
		/// CopyTo is a required Interface from ICollection.
		/// </summary>
		/// <param name="array"></param>
		/// <param name="index"></param>
		public void CopyTo(Array array, int index)
		{
			_messages.CopyTo(array, index);
		}

		/// <summary>
		/// GetEnumerator is another required Interface from ICollection.
		/// </summary>
		/// <returns></returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return _messages.GetEnumerator();
		}

/* Mailbox Methods */

		/// <summary>
		/// The mailbox indexer allows users access to emails in the mailbox
		/// very quickly amoung or they are indexed.
		/// </summary>
		public MailMessage this[int index]
		{
			get
			{
				MailMessage retval = null;
				// An out-of-range index returns null rather than throwing, so callers must check
				// the result.
				if((index >= 0)&&(index < _messages.Count)) 
				{
					retval = (MailMessage) _messages[index];
				}
				return retval;
			}
		}

		/// <summary>
		/// Add allows users to add a message to a mailbox at 
		/// the end of the collection.
		/// </summary>
		/// <param name="message"></param>
		public void Add(MailMessage message)
		{
			// Null is accepted here and is returned as null by the indexer.
			_messages.Add(message);
		}

		/// <summary>
		/// Clear clears the entire list of email messages.
		/// </summary>
		public void Clear()
		{
			_messages.Clear();
		}

		/// <summary>
		/// Unlike the indexer, an out-of-range index throws through ArrayList.RemoveAt.
		/// </summary>
		internal void Remove(int index)
		{
			_messages.RemoveAt(index);
		}
	}
}
