using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using SD.LLBLGen.Pro.DQE.SqlServer;
using System.Runtime;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>
	/// Read-only entity class which represents the entity 'EbayStore'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ReadOnlyEbayStoreEntity : ReadOnlyStoreEntity, IEbayStoreEntity
	{
		private readonly System.String	_ebayUserID;
		private readonly System.String	_ebayToken;
		private readonly System.DateTime	_ebayTokenExpire;
		private readonly System.String	_acceptedPaymentList;
		private readonly System.Boolean	_downloadItemDetails;
		private readonly System.Boolean	_downloadOlderOrders;
		private readonly System.Boolean	_downloadPayPalDetails;
		private readonly System.Int16	_payPalApiCredentialType;
		private readonly System.String	_payPalApiUserName;
		private readonly System.String	_payPalApiPassword;
		private readonly System.String	_payPalApiSignature;
		private readonly System.Byte[]	_payPalApiCertificate;
		private readonly System.String	_domesticShippingService;
		private readonly System.String	_internationalShippingService;
		private readonly System.Nullable<System.DateTime>	_feedbackUpdatedThrough;

		private readonly IEnumerable<IEbayCombinedOrderRelationEntity> _ebayCombinedOrderRelation;

		internal protected ReadOnlyEbayStoreEntity(IEbayStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			_ebayUserID = source.EBayUserID;
			_ebayToken = source.EBayToken;
			_ebayTokenExpire = source.EBayTokenExpire;
			_acceptedPaymentList = source.AcceptedPaymentList;
			_downloadItemDetails = source.DownloadItemDetails;
			_downloadOlderOrders = source.DownloadOlderOrders;
			_downloadPayPalDetails = source.DownloadPayPalDetails;
			_payPalApiCredentialType = source.PayPalApiCredentialType;
			_payPalApiUserName = source.PayPalApiUserName;
			_payPalApiPassword = source.PayPalApiPassword;
			_payPalApiSignature = source.PayPalApiSignature;
			_payPalApiCertificate = source.PayPalApiCertificate;
			_domesticShippingService = source.DomesticShippingService;
			_internationalShippingService = source.InternationalShippingService;
			_feedbackUpdatedThrough = source.FeedbackUpdatedThrough;
			_ebayCombinedOrderRelation = new List<IEbayCombinedOrderRelationEntity>(System.Linq.Enumerable.Select(source.EbayCombinedOrderRelation, x => x.AsReadOnly(objectMap)));
		}
		/// <summary>The EBayUserID property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.EBayUserID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String EBayUserID { get { return _ebayUserID; } }

		/// <summary>The EBayToken property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.EBayToken"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String EBayToken { get { return _ebayToken; } }

		/// <summary>The EBayTokenExpire property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.EBayTokenExpire"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.DateTime EBayTokenExpire { get { return _ebayTokenExpire; } }

		/// <summary>The AcceptedPaymentList property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.AcceptedPaymentList"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String AcceptedPaymentList { get { return _acceptedPaymentList; } }

		/// <summary>The DownloadItemDetails property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.DownloadItemDetails"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public System.Boolean DownloadItemDetails { get { return _downloadItemDetails; } }

		/// <summary>The DownloadOlderOrders property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.DownloadOlderOrders"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public System.Boolean DownloadOlderOrders { get { return _downloadOlderOrders; } }

		/// <summary>The DownloadPayPalDetails property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.DownloadPayPalDetails"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public System.Boolean DownloadPayPalDetails { get { return _downloadPayPalDetails; } }

		/// <summary>The PayPalApiCredentialType property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.PayPalApiCredentialType"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public System.Int16 PayPalApiCredentialType { get { return _payPalApiCredentialType; } }

		/// <summary>The PayPalApiUserName property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.PayPalApiUserName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String PayPalApiUserName { get { return _payPalApiUserName; } }

		/// <summary>The PayPalApiPassword property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.PayPalApiPassword"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String PayPalApiPassword { get { return _payPalApiPassword; } }

		/// <summary>The PayPalApiSignature property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.PayPalApiSignature"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String PayPalApiSignature { get { return _payPalApiSignature; } }

		/// <summary>The PayPalApiCertificate property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.PayPalApiCertificate"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarBinary, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.Byte[] PayPalApiCertificate { get { return _payPalApiCertificate; } }

		/// <summary>The DomesticShippingService property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.DomesticShippingService"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String DomesticShippingService { get { return _domesticShippingService; } }

		/// <summary>The InternationalShippingService property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.InternationalShippingService"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.String InternationalShippingService { get { return _internationalShippingService; } }

		/// <summary>The FeedbackUpdatedThrough property of the Entity EbayStore<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "EbayStore.FeedbackUpdatedThrough"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public System.Nullable<System.DateTime> FeedbackUpdatedThrough { get { return _feedbackUpdatedThrough; } }

		/// <summary> A navigator property which retrieves a filtered set of EbayCombinedOrderRelationEntity objects<br/><br/></summary>
		public IEnumerable<IEbayCombinedOrderRelationEntity> EbayCombinedOrderRelation { get { return _ebayCombinedOrderRelation; } }

		/// <summary>Returns itself for a ReadOnly entity</summary>
		public override IStoreEntity AsReadOnly()
		{
			return this;
		}

		/// <summary>Returns itself for a ReadOnly entity</summary>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			return this;
		}
		
		/// <summary>Returns itself for a ReadOnly entity</summary>
		public IEbayStoreEntity AsReadOnlyEbayStore()
		{
			return this;
		}

		/// <summary>Returns itself for a ReadOnly entity</summary>
		public IEbayStoreEntity AsReadOnlyEbayStore(IDictionary<object, object> objectMap)
		{
			return this;
		}
	}
}
