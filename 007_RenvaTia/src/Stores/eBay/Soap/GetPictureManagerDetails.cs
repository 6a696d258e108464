/*
 * Nested XML shapes for picture storage details. The response holds one PictureManagerDetailsType,
 * which holds repeated Folder elements; each folder holds repeated Picture elements, and each
 * picture holds repeated DisplayFormat elements. Each of the four nested types ends with an Any
 * array that keeps elements no field maps. Every value-typed field in them has an XmlIgnore'd
 * Specified flag that XmlSerializer sets when reading and checks before writing.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetPictureManagerDetailsResponseType : AbstractResponseType
	{

		public PictureManagerDetailsType PictureManagerDetails;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class PictureManagerDetailsType
	{

		public PictureManagerSubscriptionLevelCodeType SubscriptionLevel;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool SubscriptionLevelSpecified;

		/// <summary>
		/// StorageUsed is taken as sent. A missing element leaves it 0 with StorageUsedSpecified
		/// false, which differs from a reported 0, where the flag is true.
		/// </summary>
		public int StorageUsed;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool StorageUsedSpecified;

		public int TotalStorageAvailable;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool TotalStorageAvailableSpecified;

		public bool KeepOriginal;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool KeepOriginalSpecified;

		public bool WatermarkEPS;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool WatermarkEPSSpecified;

		public bool WatermarkUserID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool WatermarkUserIDSpecified;

		/// <summary>
		/// Folder elements repeat directly under the details element with no wrapper, in document
		/// order. Picture and DisplayFormat follow the same flat pattern one and two levels down.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Folder")]
		public PictureManagerFolderType[] Folder;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class PictureManagerFolderType
	{

		public int FolderID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool FolderIDSpecified;

		public string Name;

		[System.Xml.Serialization.XmlElementAttribute("Picture")]
		public PictureManagerPictureType[] Picture;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class PictureManagerPictureType
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string PictureURL;

		public string Name;

		/// <summary>
		/// Date keeps DateTime.MinValue unless a Date element was read, which also sets
		/// DateSpecified.
		/// </summary>
		public System.DateTime Date;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool DateSpecified;

		[System.Xml.Serialization.XmlElementAttribute("DisplayFormat")]
		public PictureManagerPictureDisplayType[] DisplayFormat;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class PictureManagerPictureDisplayType
	{

		public PictureManagerPictureDisplayTypeCodeType DisplayType;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool DisplayTypeSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string URL;

		/// <summary>
		/// Size, Height and Width are independent optional ints. Each Specified flag must be set to
		/// true before serialization, or that value is not written.
		/// </summary>
		public int Size;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool SizeSpecified;

		public int Height;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HeightSpecified;

		public int Width;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool WidthSpecified;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
