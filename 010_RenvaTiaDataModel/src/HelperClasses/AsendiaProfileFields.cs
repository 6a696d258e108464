namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity AsendiaProfileEntity
	/// </summary>
	public class AsendiaProfileFields
	{
		#region Class Property Declarations

		/// <summary> 
		/// Property which represents the field AsendiaProfile.ShippingProfileID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID
		{
			// Every accessor here reads from AsendiaProfileFieldIndex and builds a new field on
			// each read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.ShippingProfileID); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.AsendiaAccountID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsendiaAccountID
		{
			// AsendiaProfile.AsendiaAccountID comes from a different index enum than
			// AsendiaAccount.AsendiaAccountID. The two produce different field objects even though
			// they share a name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.AsendiaAccountID); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.Service</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Service
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.Service); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.NonMachinable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NonMachinable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.NonMachinable); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.Contents</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Contents
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.Contents); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.NonDelivery</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NonDelivery
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.NonDelivery); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.CustomsRecipientTin</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsRecipientTin
		{
			// CustomsRecipientTin, CustomsRecipientTinType, CustomsRecipientEntityType and
			// CustomsRecipientIssuingAuthority are four separate fields, and a filter on one does
			// not constrain the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.CustomsRecipientTin); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.CustomsRecipientTinType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsRecipientTinType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.CustomsRecipientTinType); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.CustomsRecipientEntityType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsRecipientEntityType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.CustomsRecipientEntityType); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaProfile.CustomsRecipientIssuingAuthority</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsRecipientIssuingAuthority
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaProfileFieldIndex.CustomsRecipientIssuingAuthority); }
		}

		#endregion

		#region Custom Entity Field Code

		#endregion

	}
}
