using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity InsurancePolicyEntity</summary>
	public class InsurancePolicyFields
	{
		/// <summary>ShipmentID which is also a PK, mapped onto ShipmentID</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.ShipmentID);}}

		/// <summary>InsureShipStoreName field. </summary>
		public static EntityField2 InsureShipStoreName { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.InsureShipStoreName);}}

		/// <summary>CreatedWithApi field. </summary>
		public static EntityField2 CreatedWithApi { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.CreatedWithApi);}}

		/// <summary>ItemName field. </summary>
		public static EntityField2 ItemName { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.ItemName);}}

		/// <summary>Description field. </summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.Description);}}

		/// <summary>ClaimType field. </summary>
		public static EntityField2 ClaimType { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.ClaimType);}}

		/// <summary>DamageValue field. </summary>
		public static EntityField2 DamageValue { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.DamageValue);}}

		/// <summary>SubmissionDate field. </summary>
		public static EntityField2 SubmissionDate { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.SubmissionDate);}}

		/// <summary>ClaimID field. </summary>
		public static EntityField2 ClaimID { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.ClaimID);}}

		/// <summary>EmailAddress field. </summary>
		public static EntityField2 EmailAddress { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.EmailAddress);}}

		/// <summary>InsureShipPolicyID field. </summary>
		public static EntityField2 InsureShipPolicyID { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.InsureShipPolicyID);}}

		/// <summary>DateOfIssue field. </summary>
		public static EntityField2 DateOfIssue { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.DateOfIssue);}}

		/// <summary>InsureShipStatus field. </summary>
		public static EntityField2 InsureShipStatus { get { return (EntityField2)EntityFieldFactory.Create(InsurancePolicyFieldIndex.InsureShipStatus);}}
	}
}
