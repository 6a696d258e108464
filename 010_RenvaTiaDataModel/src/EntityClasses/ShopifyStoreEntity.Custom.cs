using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityInterfaces;
namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ShopifyStore'.<br/><br/>
	/// 
	/// </summary>
	public partial class ShopifyStoreEntity : StoreEntity, IShopifyStoreEntity
	{
		static Dictionary<string,string> customProperties=new Dictionary<string, string>();
		static Dictionary<string,Dictionary<string,string>> fieldsCustomProperties=new Dictionary<string, Dictionary<string, string>>(){
			{"ShopifyShopUrlName",new Dictionary<string, string>(){
					}},
			{"ShopifyShopDisplayName",new Dictionary<string, string>(){
					}},
			{"ShopifyAccessToken",new Dictionary<string, string>(){
					}},
			{"ShopifyRequestedShippingOption",new Dictionary<string, string>(){
					}},
			{"ApiKey",new Dictionary<string, string>(){
					}},
			{"Password",new Dictionary<string, string>(){
					}},
			{"ShopifyNotifyCustomer",new Dictionary<string, string>(){
					}},
			{"ShopifyFulfillmentLocation",new Dictionary<string, string>(){
					}},
				};

		#region Class Property Declarations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static Data.Model.RelationClasses.ShopifyStoreRelations Relations { get { return new Data.Model.RelationClasses.ShopifyStoreRelations();} }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return customProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ShopifyStoreEntity.CustomProperties;} }


		/// <summary>The custom properties for the fields of this entity type. The outer dictionary has field names as its keys, the value is a dictionary of name-value pairs, representing the custom properties for that field.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ShopifyStoreEntity.FieldsCustomProperties;} }
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Member Name Definitions

		public static partial class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = nameof(OrderSearch);
		}
		#endregion	
	}

}
