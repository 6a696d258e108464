using System;
using System.Collections;

/// <summary>
/// Splits a source string into tokens and reads them in order.
/// </summary>
internal class TokenReader {
	// class members
	private int m_pos;
	private int m_size;
	private ArrayList m_tokens;
	private string m_str;
	private string m_delimiter;

	/// <summary>
	/// Constructor for setting values
	/// </summary>
	/// <param name="source">source string</param>
	/// <param name="delimiter">delimiter value</param>
	public TokenReader(string source, string delimiter) {
		// create array list with initial capacity 10
		m_tokens = new ArrayList(10);
		m_str = source;
		m_delimiter = delimiter;
		// default delimiter if "" value is used
		if (delimiter.Length == 0) {
			m_delimiter = StringDecoder.Decode("ᒉ");
		}

		// Parse (split) source string
		this.Parse();
	}

	/// <summary>
	///Constructor for *KNOWN* delimiters 
	/// </summary>
	/// <param name="source"></param>
	/// <param name="delimiter"></param>
	public TokenReader(string source, char[] delimiter) : this(source, new String(delimiter)) {
	}

	/// <summary>
	/// Constructor using the default delimiter
	/// </summary>
	/// <param name="source"></param>
	public TokenReader(string source) : this(source, "") {
	}

	/// <summary>
	/// Parse source string and splits into array and assign it to array list
	/// </summary>
	private void Parse() {
		System.Text.StringBuilder token = new System.Text.StringBuilder();
		m_size = 0;
		m_tokens.Clear();
		m_pos = 0;
		for(int i = 0; i < m_str.Length; ++i) {
			// Any character found in the delimiter string ends the current token. Empty tokens are
			// never stored.
			if(m_delimiter.IndexOf(m_str[i]) != -1) {
				if(token.Length > 0) {
					m_tokens.Add(token.ToString());
					token.Remove(0, token.Length);
				}
			} else {
				token.Append(m_str[i]);
			}
		}
		// A final token with no separator after it is still kept.
		if(token.Length > 0) {
			m_tokens.Add(token.ToString());
		}
		m_size = ((ICollection)m_tokens).Count;
	}

	/// <summary>
	/// getting number of tokens
	/// </summary>
	/// <returns></returns>
	public int TokenCount() {
		return ((ICollection)m_tokens).Count;
	}

	/// <summary>
	/// checking whether tokens are left
	/// </summary>
	/// <returns></returns>
	public bool HasMore() {
		// The position runs from 0 to Count. Once it equals Count, all tokens have been used.
		if(m_pos <= ((ICollection)m_tokens).Count-1) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// getting current token and moving to the next one
	/// </summary>
	/// <returns></returns>
	public string Next() {
		string Cur_String = "";
		if(m_pos <= ((ICollection)m_tokens).Count-1) {
			Cur_String = (string)m_tokens[m_pos];
			m_pos++;
			return Cur_String;
		}
		// Past the end, this returns null rather than throwing. Callers that parse the result get
		// ArgumentNullException from Int32.Parse.
		return null;
	}

	/// <summary>
	/// moving to the next token
	/// </summary>
	/// <returns></returns>
	public void Advance() {
		// This is a no-op at the end, so the position never goes beyond Count.
		if(m_pos <= ((ICollection)m_tokens).Count-1) {
			m_pos++;
		}
	}

	/// <summary>
	/// getting current token string value
	/// </summary>
	/// <returns></returns>
	public string Peek() {
		string Cur_String = "";
		if(m_pos <= ((ICollection)m_tokens).Count-1) {
			Cur_String = (string)m_tokens[m_pos];
			return Cur_String;
		}
		// This also returns null at the end. Callers that call Equals on the result need at least
		// one token left.
		return null;
	}

	/// <summary>
	/// source string getter
	/// </summary>
	/// <returns></returns>
	public string Source {
		get {return m_str;}
	}

	/// <summary>
	/// delimiters getter
	/// </summary>
	/// <returns></returns>
	public string Delimiters {
		get {return m_delimiter;}
	}
}
