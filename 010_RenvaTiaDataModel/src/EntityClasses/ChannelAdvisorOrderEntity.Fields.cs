// The ChannelAdvisorOrderEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ChannelAdvisorOrderEntity
	{
		/// <summary> The AllowPaymentProcessing property of the Entity ChannelAdvisorOrder</summary>
		public virtual string AllowPaymentProcessing
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.AllowPaymentProcessing, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.AllowPaymentProcessing, value); }
		}

		/// <summary> The ChannelProfileName property of the Entity ChannelAdvisorOrder</summary>
		public virtual string ChannelProfileName
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.ChannelProfileName, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.ChannelProfileName, value); }
		}

		/// <summary> The CustomFieldsXml property of the Entity ChannelAdvisorOrder</summary>
		public virtual string CustomFieldsXml
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.CustomFieldsXml, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.CustomFieldsXml, value); }
		}

		/// <summary> The ItemCount property of the Entity ChannelAdvisorOrder</summary>
		public virtual string ItemCount
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.ItemCount, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.ItemCount, value); }
		}

		/// <summary> The LargestItemLengthInInches property of the Entity ChannelAdvisorOrder</summary>
		public virtual string LargestItemLengthInInches
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.LargestItemLengthInInches, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.LargestItemLengthInInches, value); }
		}

		/// <summary> The PaymentStatus property of the Entity ChannelAdvisorOrder</summary>
		public virtual string PaymentStatus
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.PaymentStatus, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.PaymentStatus, value); }
		}

		/// <summary> The ProfileStoreID property of the Entity ChannelAdvisorOrder</summary>
		public virtual string ProfileStoreID
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.ProfileStoreID, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.ProfileStoreID, value); }
		}

		/// <summary> The StorefrontCountry property of the Entity ChannelAdvisorOrder</summary>
		public virtual string StorefrontCountry
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.StorefrontCountry, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.StorefrontCountry, value); }
		}

		/// <summary> The TotalWeightInOunces property of the Entity ChannelAdvisorOrder</summary>
		public virtual string TotalWeightInOunces
		{
			get { return (string)GetValue((int)ChannelAdvisorOrderFieldIndex.TotalWeightInOunces, true); }
			set	{ SetValue((int)ChannelAdvisorOrderFieldIndex.TotalWeightInOunces, value); }
		}
	}
}
