// The ChannelAdvisorOrderItemEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ChannelAdvisorOrderItemEntity
	{
		/// <summary> The ClientOrderItemID property of the Entity ChannelAdvisorOrderItem</summary>
		public virtual string ClientOrderItemID
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderItemFieldIndex.ClientOrderItemID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.ClientOrderItemID, value); }
		}

		/// <summary> The CustomFieldsXml property of the Entity ChannelAdvisorOrderItem</summary>
		public virtual string CustomFieldsXml
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderItemFieldIndex.CustomFieldsXml, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.CustomFieldsXml, value); }
		}

		/// <summary> The DisablePaymentProcessing property of the Entity ChannelAdvisorOrderItem</summary>
		public virtual string DisablePaymentProcessing
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderItemFieldIndex.DisablePaymentProcessing, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.DisablePaymentProcessing, value); }
		}

		/// <summary> The MarketplaceItemID property of the Entity ChannelAdvisorOrderItem</summary>
		public virtual string MarketplaceItemID
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceItemID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.MarketplaceItemID, value); }
		}

		/// <summary> The Sku property of the Entity ChannelAdvisorOrderItem</summary>
		public virtual string Sku
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderItemFieldIndex.Sku, true); }
			set	{ SetValue((int)ChannelAdvisorOrderItemFieldIndex.Sku, value); }
		}
	}
}
