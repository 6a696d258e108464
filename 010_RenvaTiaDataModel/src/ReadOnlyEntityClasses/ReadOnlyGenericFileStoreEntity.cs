using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GenericFileStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGenericFileStoreEntity : ReadOnlyStoreEntity, IGenericFileStoreEntity
	{
		internal protected ReadOnlyGenericFileStoreEntity(IGenericFileStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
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

		public long FileFormat { get; }
		public int FileSource { get; }
		public int DiskFolder { get; }
		public string FtpAccountID { get; }
		public System.Nullable<long> FtpFolder { get; }
		public string EmailAccountID { get; }
		public System.Nullable<long> EmailIncomingFolder { get; }
		public string EmailFolderValidityID { get; }
		public long EmailFolderLastMessageID { get; }
		public long EmailOnlyUnread { get; }
		public bool NamePatternMatch { get; }
		public string NamePatternSkip { get; }
		public string SuccessAction { get; }
		public int SuccessMoveFolder { get; }
		public string ErrorAction { get; }
		public int ErrorMoveFolder { get; }
		public string XmlXsltFileName { get; }
		public string XmlXsltContent { get; }
		public string FlatImportMap { get; }

		public new IGenericFileStoreEntity AsReadOnly() => this;
		public new IGenericFileStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
