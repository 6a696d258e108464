/*
 * Registers LLBLGen field metadata for the element named "DalvaVelCarrierType": first a
 * field-index enum type, then one entry per field with its .NET type, key and nullability flags,
 * index, and size limits. Field indexes run 0 through 11 in call order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class DalvaVelFieldInfoProviderN : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Registers the field infos of the DalvaVelManifest element.</summary>
		private void InitDalvaVelManifestEntityInfos() 
		{
			// Binds DalvaVelManifestFieldIndex to this element name, so that field indexes passed
			// below are resolved against that enum.
			AddFieldIndexEnumForElementName(typeof(DalvaVelManifestFieldIndex), "DalvaVelCarrierType");
			// The flags mark this Int64 field as primary key and read-only; precision 19 is the
			// digit count of a 64-bit integer.
			AddElementFieldInfo("DalvaVelCarrierType", "DalvaVelCarrierTypeId", typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo("DalvaVelCarrierType", "", typeof(System.Int64), false, false, false, false, 1, 0, 0, 19);
			// Int32 fields carry precision 10, the digit count of a 32-bit integer.
			AddElementFieldInfo("DalvaVelCarrierType", "CarrierType", typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			// String fields state a maximum length instead of precision.
			AddElementFieldInfo("DalvaVelCarrierType", "Code", typeof(System.String), false, false, false, false, 3, 50, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "Name", typeof(System.String), false, false, false, false, 4, 50, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "UpdatedAt", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "InsertedAt", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "ConnectionId", typeof(System.Int32), false, false, false, false, 7, 0, 0, 10);
			AddElementFieldInfo("DalvaVelCarrierType", "DalvaVelCarrierId", typeof(System.String), false, false, false, false, 8, 50, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "AccountNumber", typeof(System.String), false, false, false, false, 9, 255, 0, 0);
			AddElementFieldInfo("DalvaVelCarrierType", "FriendlyName", typeof(System.String), false, false, false, false, 10, 50, 0, 0);
			// CarrierData allows the longest text of all these fields, 2048 characters.
			AddElementFieldInfo("DalvaVelCarrierType", "CarrierData", typeof(System.String), false, false, false, false, 11, 2048, 0, 0);
		}
	}
}
