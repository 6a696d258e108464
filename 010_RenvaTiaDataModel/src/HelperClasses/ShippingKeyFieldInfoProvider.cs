using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// The key field infos of the carrier shipment entities whose full field infos are not in the build (their provider
	/// files stand out, or under names the model does not register): each is keyed by the ShipmentID of its shipment at
	/// index 0, as the model's field-info files give it (primary and foreign key, Int64). Their other fields come from
	/// the FieldIndex enums. So is the insurance policy's key.
	/// </summary>
	internal class ShippingKeyFieldInfoProvider : FieldInfoProviderBase
	{
		private void InitShippingKeyFieldInfos()
		{
			foreach (Enum key in new Enum[] { UpsShipmentFieldIndex.ShipmentID, FedExShipmentFieldIndex.ShipmentID, OnTracShipmentFieldIndex.ShipmentID,
				DhlExpressShipmentFieldIndex.ShipmentID, BestRateShipmentFieldIndex.ShipmentID, OtherShipmentFieldIndex.ShipmentID, PostalShipmentFieldIndex.ShipmentID, AsendiaShipmentFieldIndex.ShipmentID,
				DhlEcommerceShipmentFieldIndex.ShipmentID, AmazonSFPShipmentFieldIndex.ShipmentID, AmazonSWAShipmentFieldIndex.ShipmentID,
				UspsShipmentFieldIndex.ShipmentID, EndiciaShipmentFieldIndex.ShipmentID })
			{
				if (GetFieldInfo(key).IsPrimaryKey) continue;
				AddFieldIndexEnumForElementName(key.GetType(), null);
				AddElementFieldInfo(null, key.ToString(), typeof(long), true, true, false, false, 0, 0, 0, 19);
			}

			// The insurance policy is keyed by its InsurancePolicyID (the ShipmentID of its shipment), as its provider file gives it
			if (!GetFieldInfo(InsurancePolicyFieldIndex.InsurancePolicyID).IsPrimaryKey)
			{
				AddFieldIndexEnumForElementName(typeof(InsurancePolicyFieldIndex), null);
				AddElementFieldInfo(null, nameof(InsurancePolicyFieldIndex.InsurancePolicyID), typeof(long), true, true, false, false, (int)InsurancePolicyFieldIndex.InsurancePolicyID, 0, 0, 19);
			}

			// PostalShipment's other fields (its provider file stands out) under the types its entity gives them, so that
			// PostalShipmentFields can be compared and applied from profiles
			AddFieldIndexEnumForElementName(typeof(PostalShipmentFieldIndex), null);
			foreach (PostalShipmentFieldIndex field in Enum.GetValues(typeof(PostalShipmentFieldIndex)))
			{
				System.Reflection.PropertyInfo property = typeof(EntityClasses.PostalShipmentEntity).GetProperty(field.ToString());
				if (field == PostalShipmentFieldIndex.ShipmentID || property == null) continue;
				AddElementFieldInfo(null, field.ToString(), property.PropertyType, false, false, false, true, (int)field, 0, property.PropertyType == typeof(decimal) ? 4 : 0, property.PropertyType == typeof(decimal) ? 19 : 0);
			}
		}
	}
}
