/*
 * Maps the IPMapping entity's fields onto the dbo.IPMapping table for the LLBLGen Pro persistence
 * info provider. EstablishElementStructures first declares the element with its field count, then
 * adds one field mapping per column, each with a zero-based field index. The indexes run from 0 to
 * 25 in call order, so they match the count of 26 passed for the element. Each field call gives
 * the column's database type, its length or precision, its nullability and the .NET type that
 * holds the value, with no identity column and no type converter.
 */
using System.Transactions;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence Info Provider for the IPMapping table.</summary>
	internal partial class ShipmentMapping : PersistenceInfoProviderBase
	{
		/// <summary>Method which will construct the data structure with the mappings.</summary>
		private void EstablishElementStructures()
		{
			// The 26 is the number of field mappings this element expects, so adding a field means
			// raising it and giving the new call the next index, 26.
			base.AddElementMapping(@"IPMapping", @"Selteza", @"dbo", @"IPMapping", 26, 0);

			// Field Information
			base.AddElementFieldMapping(@"IPMapping", @"Address", @"Address", false, "BigInt", 0, 19, 0, false, "", null, typeof(long), 0);
			// Precision 19 is the digit count of a SQL Server BigInt, so this column is read into
			// a long, like the field before it.
			base.AddElementFieldMapping(@"IPMapping", @"CityName", @"CityName", false, "BigInt", 0, 19, 0, false, "", null, typeof(long), 1);
			// For NVarChar columns the fifth argument is the maximum length, here 50 characters,
			// and precision stays 0.
			base.AddElementFieldMapping(@"IPMapping", @"CompanyName", @"CompanyName", false, "NVarChar", 50, 0, 0, false, "", null, typeof(string), 2);
			// Bit columns take no length or precision and are read as bool.
			base.AddElementFieldMapping(@"IPMapping", @"Country1_from_MagicPortID", @"Country1_from_MagicPortID", false, "Bit", 0, 0, 0, false, "", null, typeof(bool), 3);
			base.AddElementFieldMapping(@"IPMapping", @"Country1_to_MagicPortID", @"Country1_to_MagicPortID", false, "Int", 0, 10, 0, false, "", null, typeof(int), 4);
			// The fourth argument set to true marks the column as nullable, and this is the first
			// field where it is true.
			base.AddElementFieldMapping(@"IPMapping", @"CountryName", @"CountryName", true, "Int", 0, 10, 0, false, "", null, typeof(int), 5);
			base.AddElementFieldMapping(@"IPMapping", @"Email", @"Email", false, "Bit", 0, 0, 0, false, "", null, typeof(bool), 6);
			base.AddElementFieldMapping(@"IPMapping", @"Email2", @"Email2", false, "NVarChar", 128, 0, 0, false, "", null, typeof(string), 7);
			base.AddElementFieldMapping(@"IPMapping", @"EmailNotifyBcc", @"EmailNotifyBcc", false, "NVarChar", 128, 0, 0, false, "", null, typeof(string), 8);
			base.AddElementFieldMapping(@"IPMapping", @"EmailNotifyCc", @"EmailNotifyCc", false, "NVarChar", 512, 0, 0, false, "", null, typeof(string), 9);
			base.AddElementFieldMapping(@"IPMapping", @"EmailNotifyFrom", @"EmailNotifyFrom", false, "NVarChar", 512, 0, 0, false, "", null, typeof(string), 10);
			base.AddElementFieldMapping(@"IPMapping", @"EmailNotifyReplyTo", @"EmailNotifyReplyTo", false, "NVarChar", 128, 0, 0, false, "", null, typeof(string), 11);
			base.AddElementFieldMapping(@"IPMapping", @"EmailNotifyTo", @"EmailNotifyTo", false, "NVarChar", 128, 0, 0, false, "", null, typeof(string), 12);
			// Length 9 caps this string column at nine characters.
			base.AddElementFieldMapping(@"IPMapping", @"HandlingCharge", @"HandlingCharge", false, "NVarChar", 9, 0, 0, false, "", null, typeof(string), 13);
			base.AddElementFieldMapping(@"IPMapping", @"Insurance", @"Insurance", false, "NVarChar", 2, 0, 0, false, "", null, typeof(string), 14);
			base.AddElementFieldMapping(@"IPMapping", @"InsuranceCoverage", @"InsuranceCoverage", false, "NVarChar", 128, 0, 0, false, "", null, typeof(string), 15);
			base.AddElementFieldMapping(@"IPMapping", @"InternationalContents", @"InternationalContents", false, "Int", 0, 10, 0, false, "", null, typeof(int), 16);
			// From here through LTLShipmentMethod every column is nullable.
			base.AddElementFieldMapping(@"IPMapping", @"LargePackageCharge", @"LargePackageCharge", true, "Int", 0, 10, 0, false, "", null, typeof(int), 17);
			base.AddElementFieldMapping(@"IPMapping", @"LTLBookingConfirmationFlag", @"LTLBookingConfirmationFlag", true, "Int", 0, 10, 0, false, "", null, typeof(int), 18);
			base.AddElementFieldMapping(@"IPMapping", @"LTLDeliveryTime", @"LTLDeliveryTime", true, "Int", 0, 10, 0, false, "", null, typeof(int), 19);
			base.AddElementFieldMapping(@"IPMapping", @"LTLInstructions", @"LTLInstructions", true, "NVarChar", 80, 0, 0, false, "", null, typeof(string), 20);
			base.AddElementFieldMapping(@"IPMapping", @"LTLPickupTime", @"LTLPickupTime", true, "Int", 0, 10, 0, false, "", null, typeof(int), 21);
			base.AddElementFieldMapping(@"IPMapping", @"LTLShipmentContentWeight", @"LTLShipmentContentWeight", true, "NVarChar", 80, 0, 0, false, "", null, typeof(string), 22);
			base.AddElementFieldMapping(@"IPMapping", @"LTLShipmentMethod", @"LTLShipmentMethod", true, "Int", 0, 10, 0, false, "", null, typeof(int), 23);
			// Nullability goes back to false for the last two fields.
			base.AddElementFieldMapping(@"IPMapping", @"MilitaryMailPriority", @"MilitaryMailPriority", false, "Bit", 0, 0, 0, false, "", null, typeof(bool), 24);
			// Index 25 is the last slot, which makes 26 fields in total.
			base.AddElementFieldMapping(@"IPMapping", @"NameAttn", @"NameAttn", false, "NVarChar", 25, 0, 0, false, "", null, typeof(string), 25);
		}
	}
}
