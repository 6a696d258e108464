/*
 * Snapshots an insurance policy record: the claim details, InsureShip policy and status data,
 * provider references, and the money-in-transit, service-level and money-back guarantee settings
 * with their set times.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a InsurancePolicyEntity.</summary>
	[Serializable]
	public partial class ReadOnlyInsurancePolicyEntity : IInsurancePolicyEntity
	{
		internal protected ReadOnlyInsurancePolicyEntity(IInsurancePolicyEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// ShipmentID is a string on this entity and InsurancePolicyID a long, so lookups by
			// shipment must compare text, not numbers.
			ShipmentID = source.ShipmentID;
			InsureShipStoreName = source.InsureShipStoreName;
			CreatedWithApi = source.CreatedWithApi;
			ItemName = source.ItemName;
			Description = source.Description;
			ClaimType = source.ClaimType;
			// DamageValue is a decimal?, so a null value stays null rather than becoming 0.
			DamageValue = source.DamageValue;
			// DateTime? values keep both their null state and their Kind as the source has them.
			// Nothing is converted to or from UTC here, even for the fields whose names end in
			// SetUtc.
			SubmissionDate = source.SubmissionDate;
			ClaimID = source.ClaimID;
			EmailAddress = source.EmailAddress;
			// InsureShipPolicyID and ClaimID are long? and may be null on the source; that null is
			// carried over unchanged.
			InsureShipPolicyID = source.InsureShipPolicyID;
			DateOfIssue = source.DateOfIssue;
			InsureShipStatus = source.InsureShipStatus;
			InsurancePolicyID = source.InsurancePolicyID;
			Value = source.Value;
			WasUpdatedFromProvider = source.WasUpdatedFromProvider;
			ProviderReference = source.ProviderReference;
			ProviderAccountReference = source.ProviderAccountReference;
			StatusCode = source.StatusCode;
			MoneyInTransitInsurance = source.MoneyInTransitInsurance;
			// Each guarantee is copied as a separate group: an amount or ID, a set time and, for
			// the last two, a name. The constructor does not check that the values in a group
			// agree.
			MoneyInTransitInsuranceSetUtc = source.MoneyInTransitInsuranceSetUtc;
			ServiceLevelInsurance = source.ServiceLevelInsurance;
			ServiceLevelInsuranceName = source.ServiceLevelInsuranceName;
			MoneyBackGuarantee = source.MoneyBackGuarantee;
			MoneyBackGuaranteeSetUtc = source.MoneyBackGuaranteeSetUtc;
			MoneyBackGuaranteeName = source.MoneyBackGuaranteeName;
		}

		public string ShipmentID { get; }
		public string InsureShipStoreName { get; }
		public bool CreatedWithApi { get; }
		public string ItemName { get; }
		public string Description { get; }
		public System.Nullable<int> ClaimType { get; }
		public System.Nullable<decimal> DamageValue { get; }
		public System.Nullable<DateTime> SubmissionDate { get; }
		public System.Nullable<long> ClaimID { get; }
		public string EmailAddress { get; }
		public System.Nullable<long> InsureShipPolicyID { get; }
		public System.Nullable<DateTime> DateOfIssue { get; }
		public string InsureShipStatus { get; }
		public long InsurancePolicyID { get; }
		public string Value { get; }
		public bool WasUpdatedFromProvider { get; }
		public string ProviderReference { get; }
		public string ProviderAccountReference { get; }
		public System.Nullable<int> StatusCode { get; }
		public System.Nullable<decimal> MoneyInTransitInsurance { get; }
		public System.Nullable<DateTime> MoneyInTransitInsuranceSetUtc { get; }
		public System.Nullable<long> ServiceLevelInsurance { get; }
		public string ServiceLevelInsuranceName { get; }
		public System.Nullable<long> MoneyBackGuarantee { get; }
		public System.Nullable<DateTime> MoneyBackGuaranteeSetUtc { get; }
		public string MoneyBackGuaranteeName { get; }

		/// <summary>
		/// Returns this instance. The snapshot is already read-only, so the map is ignored.
		/// </summary>
		public IInsurancePolicyEntity AsReadOnly() => this;
		public IInsurancePolicyEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
