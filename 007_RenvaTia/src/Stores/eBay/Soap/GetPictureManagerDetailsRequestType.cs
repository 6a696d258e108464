/*
 * Asks for picture manager details by folder, picture URL and detail level.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetPictureManagerDetailsRequestType : AbstractRequestType {
		
		public int FolderID;
		
		/// <summary>
		/// A FolderID of 0 is still a valid int, so this flag, not the value, controls whether
		/// FolderID is written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FolderIDSpecified;
		
		public string PictureURL;
		
		public PictureManagerDetailLevelCodeType PictureManagerDetailLevel;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PictureManagerDetailLevelSpecified;
	}
}
