/*
 * Extends the read-only store snapshot with the settings of a generic file store. The
 * ReadOnlyStoreEntity base constructor runs first on the same source and map, and then this
 * constructor adds the file-specific values. Every value is copied once into a get-only property,
 * so nothing changes after construction.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GenericFileStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGenericFileStoreEntity : ReadOnlyStoreEntity, IGenericFileStoreEntity
	{
		/// <summary>
		/// The base constructor runs before this body, so all base work on source and objectMap is
		/// complete before the file-specific values are copied.
		/// </summary>
		internal protected ReadOnlyGenericFileStoreEntity(IGenericFileStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base and derived constructors work on one object. After this line the source's
			// key points at this instance whether or not the base already wrote it, because the
			// indexer replaces an existing entry rather than throwing.
			objectMap[source] = this;
			FileFormat = source.FileFormat;
			FileSource = source.FileSource;
			DiskFolder = source.DiskFolder;
			FtpAccountID = source.FtpAccountID;
			FtpFolder = source.FtpFolder;
			EmailAccountID = source.EmailAccountID;
			EmailIncomingFolder = source.EmailIncomingFolder;
			EmailFolderValidityID = source.EmailFolderValidityID;
			EmailFolderLastMessageID = source.EmailFolderLastMessageID;
			EmailOnlyUnread = source.EmailOnlyUnread;
			NamePatternMatch = source.NamePatternMatch;
			NamePatternSkip = source.NamePatternSkip;
			SuccessAction = source.SuccessAction;
			SuccessMoveFolder = source.SuccessMoveFolder;
			ErrorAction = source.ErrorAction;
			ErrorMoveFolder = source.ErrorMoveFolder;
			XmlXsltFileName = source.XmlXsltFileName;
			XmlXsltContent = source.XmlXsltContent;
			FlatImportMap = source.FlatImportMap;
		}

		public int FileFormat { get; }
		public int FileSource { get; }
		public string DiskFolder { get; }
		/// <summary>
		/// FtpAccountID and EmailAccountID are nullable long, so a null in the source stays null
		/// here instead of turning into 0.
		/// </summary>
		public long? FtpAccountID { get; }
		public string FtpFolder { get; }
		public long? EmailAccountID { get; }
		public string EmailIncomingFolder { get; }
		public long EmailFolderValidityID { get; }
		public long EmailFolderLastMessageID { get; }
		public bool EmailOnlyUnread { get; }
		public string NamePatternMatch { get; }
		public string NamePatternSkip { get; }
		public int SuccessAction { get; }
		public string SuccessMoveFolder { get; }
		public int ErrorAction { get; }
		public string ErrorMoveFolder { get; }
		public string XmlXsltFileName { get; }
		public string XmlXsltContent { get; }
		public string FlatImportMap { get; }
	}
}
