// The EtsyStoreEntity fields its FieldIndex enum and interface name but its class lacked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class EtsyStoreEntity
	{
		/// <summary> The EtsyStoreId property of the Entity EtsyStore</summary>
		public virtual string EtsyStoreId
		{
			get { return (string)GetValue((int)EtsyStoreFieldIndex.EtsyStoreId, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.EtsyStoreId, value); }
		}

		/// <summary> The RequestToken property of the Entity EtsyStore</summary>
		public virtual string RequestToken
		{
			get { return (string)GetValue((int)EtsyStoreFieldIndex.RequestToken, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.RequestToken, value); }
		}

		/// <summary> The RequestTokenSecret property of the Entity EtsyStore</summary>
		public virtual string RequestTokenSecret
		{
			get { return (string)GetValue((int)EtsyStoreFieldIndex.RequestTokenSecret, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.RequestTokenSecret, value); }
		}

		/// <summary> The ShopName property of the Entity EtsyStore</summary>
		public virtual string ShopName
		{
			get { return (string)GetValue((int)EtsyStoreFieldIndex.ShopName, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.ShopName, value); }
		}

		/// <summary> The ShopUrl property of the Entity EtsyStore</summary>
		public virtual string ShopUrl
		{
			get { return (string)GetValue((int)EtsyStoreFieldIndex.ShopUrl, true); }
			set	{ SetValue((int)EtsyStoreFieldIndex.ShopUrl, value); }
		}
	}
}
