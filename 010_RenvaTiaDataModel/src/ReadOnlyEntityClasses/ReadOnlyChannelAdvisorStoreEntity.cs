/*
 * Extends the read-only store snapshot with ChannelAdvisor account, profile, attribute, Amazon
 * link, token and download settings. These are copied once after the base constructor fills the
 * shared store fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ChannelAdvisorStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyChannelAdvisorStoreEntity : ReadOnlyStoreEntity, IChannelAdvisorStoreEntity
	{
		internal protected ReadOnlyChannelAdvisorStoreEntity(IChannelAdvisorStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The same instance is stored again under source; the indexer overwrite avoids a
			// duplicate-key error after the base constructor's entry.
			objectMap[source] = this;
			AccountKey = source.AccountKey;
			ProfileID = source.ProfileID;
			AttributesToDownload = source.AttributesToDownload;
			ConsolidatorAsUsps = source.ConsolidatorAsUsps;
			AmazonMerchantID = source.AmazonMerchantID;
			AmazonAuthToken = source.AmazonAuthToken;
			AmazonApiRegion = source.AmazonApiRegion;
			RefreshToken = source.RefreshToken;
			DownloadDaysBack = source.DownloadDaysBack;
			ExcludeFBA = source.ExcludeFBA;
		}

		public string AccountKey { get; }
		public int ProfileID { get; }
		public string AttributesToDownload { get; }
		public bool ConsolidatorAsUsps { get; }
		public string AmazonMerchantID { get; }
		public string AmazonAuthToken { get; }
		public string AmazonApiRegion { get; }
		public string RefreshToken { get; }
		/// <summary>
		/// DownloadDaysBack is a byte, so it ranges from 0 to 255.
		/// </summary>
		public byte DownloadDaysBack { get; }
		public bool ExcludeFBA { get; }

		/// <summary>
		/// This hides the base AsReadOnly to return the ChannelAdvisor interface. Calls through a
		/// base-typed reference bind to the base member.
		/// </summary>
		public new IChannelAdvisorStoreEntity AsReadOnly() => this;
		public new IChannelAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
