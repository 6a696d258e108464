using System;
using System.Collections;

namespace TorroVia.Net
{
	/// <summary>A list of strings that can be read and set as one text joined by Delimeter.</summary>
	public class Strings : CollectionBase
	{
		public string Delimeter { get; set; } = "\r\n";

		public string this[int index] => (string)InnerList[index];

		/// <summary>Gets the items joined by Delimeter, or replaces them with the text split on it.</summary>
		public string All
		{
			get { return string.Join(Delimeter, (string[])InnerList.ToArray(typeof(string))); }
			set
			{
				InnerList.Clear();
				InnerList.AddRange((value ?? "").Split(new[] { Delimeter }, StringSplitOptions.None));
			}
		}

		/// <summary>Index of the first item equal to value, ignoring case and surrounding blanks, or -1.</summary>
		public int Find(string value)
		{
			for (int i = 0; i < InnerList.Count; i++)
			{
				if (string.Equals(((string)InnerList[i]).Trim(), value, StringComparison.OrdinalIgnoreCase))
				{
					return i;
				}
			}
			return -1;
		}
	}
}
