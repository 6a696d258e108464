/*
 * Response with two optional counts, WatchListCount and WatchListMaximum.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddToWatchListResponseType : AbstractResponseType
	{

		public int WatchListCount;

		/// <summary>
		/// The flag is false when the element was absent, and then WatchListCount reads 0. Check
		/// the flag before trusting the count.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool WatchListCountSpecified;

		public int WatchListMaximum;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool WatchListMaximumSpecified;
	}
}
