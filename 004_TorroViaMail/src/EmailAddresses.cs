using System;
using System.Collections;

namespace TorroVia.Mail
{
	/// <summary>
	/// This class parses a list (or a single) email addresses into
	/// separate email addresses.
	/// </summary>
	public class EmailAddresses : System.Collections.ICollection
	{
		/// <summary> 
		/// Stores parsed email addresses
		/// </summary>
		private ArrayList _emailaddresses = new ArrayList();
		/// <summary> 
		/// Stores unparsed addresses.
		/// </summary>
		private string _unparsedemaillist = "";

		/// <summary>
		/// The constructor automatically parses single or an addresses.
		/// </summary>
		/// <param name="emailaddresses"></param>
		public EmailAddresses(string emailaddresses) 
		{
			// A null string throws here, because Split calls IndexOf on it before any null check.
			Split(emailaddresses);
		}

		/// <summary>
		/// The constructor accepts an array of email addresses.
		/// </summary>
		/// <param name="emailaddresses"></param>
		public EmailAddresses(EmailAddress[] emailaddresses)
		{
			// A null array gives an empty collection instead of an exception, and null elements
			// inside the array are stored as they are.
			if(emailaddresses != null)
			{
				foreach(EmailAddress ea in emailaddresses)
				{
					_emailaddresses.Add(ea);
				}
			}
		}

		/// <summary>
		/// Creates an empty collection whose ToString returns an empty string.
		/// </summary>
		public EmailAddresses()
		{
		}

		/// <summary>
		/// While returns as many addresses as are recognizable from
		/// the potentially malformed use of comma separators, this
		/// routine is quite strict about only accepting semicolon
		/// separated addresses with group names where normal rules
		/// are used for commas.
		/// </summary>
		/// <param name="emailaddresses"></param>
		private void Split(string emailaddresses) 
		{
			// If any semicolon is present, only semicolons separate addresses, so commas inside
			// display names stay part of an address.
			string separator = ";";
			if(emailaddresses.IndexOf(";") == -1) 
			{
				separator = ",";
				bool quotemode = false;
				System.Text.StringBuilder text = new System.Text.StringBuilder();
				foreach(char c in emailaddresses) 
				{
					// A comma inside double quotes is kept, so "Doe, Jane" <a@b> stays one
					// address; the quote characters themselves are kept too.
					if((c.Equals(','))&&(quotemode == false)) 
					{
						// Two commas in a row or a leading comma pass an empty string to
						// EmailAddress.Parse.
						_emailaddresses.Add(EmailAddress.Parse(text.ToString().Trim()));
						text = new System.Text.StringBuilder();
					}
					else 
					{
						if(c.Equals('"'))
							quotemode = !quotemode;
						text.Append(c);
					}
				}
				// A trailing comma leaves the builder empty, so no extra address is added after
				// it.
				if(text.Length > 0) 
					_emailaddresses.Add(EmailAddress.Parse(text.ToString().Trim()));
			}
			else 
			{
				// Matches each run of characters other than the separator, so empty pieces from
				// ";;" are skipped; pieces are not trimmed here.
				System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^\\" + separator + "]+");
				
				System.Text.RegularExpressions.MatchCollection m = r.Matches(emailaddresses);
				if(m.Count > 0) 
				{
					foreach (System.Text.RegularExpressions.Match match in m) 
					{
						_emailaddresses.Add(EmailAddress.Parse(match.Value));
					}
				}
				else if((emailaddresses != null) &&(emailaddresses.Length > 0)) 
				{
					_unparsedemaillist = emailaddresses;
				}
			}
		}

		/// <summary>
		/// Count of the addresses in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				return _emailaddresses.Count;
			}
		}

		/// <summary>
		/// IsSynchronized indicates if the collection is threadsafe.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return _emailaddresses.IsSynchronized;
			}
		}

		/// <summary>
		/// SyncRoot is required by the ICollection interface.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return _emailaddresses.SyncRoot;
			}
		}

		/// <summary>
		/// CopyTo is required by the ICollection interface.
		/// </summary>
		/// <param name="array"></param>
		/// <param name="index"></param>
		public void CopyTo(Array array, int index)
		{
			_emailaddresses.CopyTo(array, index);
		}

		/// <summary>
		/// GetEnumerator is required by the ICollection interface.
		/// </summary>
		/// <returns></returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return _emailaddresses.GetEnumerator();
		}

		/// <summary>
		/// This overriden ToString() method returns all email addresses
		/// in the collection as a comma delimited string; or if some addresses
		/// could not be parsed, this will return those unparsed addresses as a
		/// concatenated string.
		/// </summary>
		/// <returns></returns> 
		public override string ToString()
		{
			string retval = "";
			// A non-empty unparsed list takes priority over the parsed addresses; any Add call
			// clears it.
			if(_unparsedemaillist.Length > 0) 
			{
				retval = _unparsedemaillist;
			}
				// we don't have any unparseable addresses, return default value.
			else 
			{
				retval = ToString("c");
			}
			return retval;
		}

		/// <summary>
		/// This overridden ToString(format) routine produces various output
		/// formats for collections of email addresses. Some formats use
		/// commas, and others use semicolons to separate addresses. 
		/// 
		///  n =  plain email address 
		///  m =  "display name" 
		///  l =  "display name" <email address>
		///  r =  <email address> "display name"
		///  o =  email address (display name)
		///  s =  <email address>
		///  t =  email address (empty)
		/// </summary>
		/// <param name="format"></param>
		/// <returns></returns>
		public string ToString(string format)
		{
			string retval = "";
			// A null or empty format falls back to 'c', which is comma-separated "display name"
			// <email address>.
			char f = 'c';
			if((format != null)&&(format.Length>0)) 
			{
				// Only the first character counts and case is ignored, so "Semi" behaves like "s".
				f = char.ToLower(format[0]);
			}
			string addressformat = " ";
			char separator = ',';
			// c to i separate with commas and s to y with semicolons; both ranges use the
			// per-address formats l, m, n, o, r, s, t in that order.
			switch(f) 
			{
				case 'c' :
					separator = ',';
					addressformat = "l";
					break;
				case 'd' :
					separator = ',';
					addressformat = "m";
					break;
				case 'e' :
					separator = ',';
					addressformat = "n";
					break;
				case 'f' :
					separator = ',';
					addressformat = "o";
					break;
				case 'g' :
					separator = ',';
					addressformat = "r";
					break;
				case 'h' :
					separator = ',';
					addressformat = "s";
					break;
				case 'i' :
					separator = ',';
					addressformat = "t";
					break;
				case 's' :
					separator = ';';
					addressformat = "l";
					break;
				case 't' :
					separator = ';';
					addressformat = "m";
					break;
				case 'u' :
					separator = ';';
					addressformat = "n";
					break;
				case 'v' :
					separator = ';';
					addressformat = "o";
					break;
				case 'w' :
					separator = ';';
					addressformat = "r";
					break;
				case 'x' :
					separator = ';';
					addressformat = "s";
					break;
				case 'y' :
					separator = ';';
					addressformat = "t";
					break;
				default :	  
					throw(new Exception("Not a recognized format. Options are c,d,e,f,g,h,i,s,t,u,v,w,x,y"));
			}
			// The separator goes before every address except the first, so there is no trailing
			// separator; an empty collection yields "".
			bool skip = true;
			foreach (EmailAddress ea in _emailaddresses) 
			{
				if(skip == true)
					skip = false;
				else
					retval += separator;
				retval += ea.ToString(addressformat);
			}
			return retval;
		}

		/// <summary>
		/// This is the indexer to retrieve a reference to a particular
		/// email address out of the collection
		/// </summary>
		public EmailAddress this[int index] 
		{
			get 
			{
				EmailAddress retval = null;
				// Out-of-range indexes throw here, while the Mailbox indexer returns null instead.
				if((index < _emailaddresses.Count)&&(index > -1))
				{
					retval = (EmailAddress) _emailaddresses[index];
				}
				else 
				{
					throw(new ArgumentOutOfRangeException("index"));
				}
				return retval;
			}
		}

		/// <summary>
		/// Clears the email addresses from the collection.
		/// </summary>
		public void Clear()
		{
			_emailaddresses.Clear();
		}

		/// <summary>
		/// Removes an email address from the collection at
		/// a particular location.
		/// </summary>
		/// <param name="index"></param>
		public void Remove(int index)
		{
			if((index > -1)&&(index < _emailaddresses.Count))
			{
				_emailaddresses.RemoveAt(index);
			}
			else
			{
				throw(new ArgumentOutOfRangeException("index"));
			}
		}

		/// <summary>
		/// Adds an email address that was already parsed into an EmailAddress
		/// object. This routine will not accept null.
		/// </summary>
		/// <param name="emailaddress"></param>
		public void Add(EmailAddress emailaddress)
		{
			if(emailaddress != null) 
			{
				// Adding any address drops the unparsed text, so ToString switches to the
				// formatted parsed list.
				_unparsedemaillist = "";
				_emailaddresses.Add(emailaddress);
			}
			else 
			{
				throw(new ArgumentNullException("emailaddress"));
			}
		}

		/// <summary>
		/// Adds an email address (and automatically parses) to the collection.
		/// </summary>
		/// <param name="emailaddress"></param>
		public void Add(string emailaddress)
		{
			// Null or empty strings are silently ignored, unlike the EmailAddress overload, which
			// throws.
			if((emailaddress != null)&&(emailaddress.Length > 0)) 
			{
				_unparsedemaillist = "";
				_emailaddresses.Add(new EmailAddress(emailaddress));
			}
		}

		/// <summary>
		/// Static method Parse will create a new object
		/// from the passed string and return a reference.
		/// </summary>
		/// <param name="emailaddresses"></param>
		/// <returns></returns>
		public static EmailAddresses Parse(string emailaddresses)
		{
			return(new EmailAddresses(emailaddresses));
		}
	}

	/// <summary>
	/// This is what gets thrown when a data format exception
	/// occurs on an email address field.
	/// </summary>
	public class EmailAddressException : ApplicationException
	{
		public EmailAddressException() : base("The email address or addresses was not in a recognized format.") {}
	} 
}
