/*
 * Registers per-field metadata for WorldShipPackageEntity with the LLBLGen Pro field info
 * provider, and declares the field index enum that query code uses to name those fields.
 * InitWorldShipPackageEntityInfos first ties the enum type to the element, then adds one field
 * description per call, passing each field's position explicitly as the eighth argument. Those
 * positions run from 0 to 44 with no gaps, so call order and index values agree. Inserting or
 * removing a field means renumbering every later call. The method returns nothing; its only effect
 * is the state it adds to the base provider.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field info provider. Holds the meta data of the fields of the related entity 'WorldShipPackageEntity'.<br/><br/></summary>
	internal partial class FieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits the field info objects of the entity</summary>
		private void InitWorldShipPackageEntityInfos()
		{
			// Runs before any field is added, so the enum is linked to the element whose field
			// descriptions follow.
			base.AddFieldIndexEnumForElementName(typeof(WorldShipPackageFieldIndex), "");
			// After the type, the arguments are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. Position 0 is the only
			// primary key. It is a non-nullable long with precision 19, which is the digit count
			// of long's maximum, 9,223,372,036,854,775,807.
			base.AddElementFieldInfo("", "", typeof(long), true, false, false, false, 0, 0, 0, 19);
			// Position 1 is the only field flagged as a foreign key. Like the primary key, it is a
			// required long with precision 19.
			base.AddElementFieldInfo("", "", typeof(long), false, true, false, false, 1, 0, 0, 19);
			// String fields put their maximum length, here 35 characters, in the ninth argument
			// and leave scale and precision at 0. Numeric fields do the reverse, with length 0.
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 2, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(double), false, false, false, false, 3, 0, 0, 38);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 4, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 5, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 6, 1, 0, 0);
			// This is the only decimal. Scale 4 with precision 19 leaves 15 digits before the
			// point, so the largest magnitude it describes is 999,999,999,999,999.9999.
			base.AddElementFieldInfo("", "", typeof(decimal), false, false, false, false, 7, 0, 4, 19);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 8, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 9, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 10, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, false, 11, 1, 0, 0);
			// Positions 12 to 14 are ints with precision 10, which matches the ten digits of
			// Int32.MaxValue, 2,147,483,647.
			base.AddElementFieldInfo("", "", typeof(int), false, false, false, false, 12, 0, 0, 10);
			base.AddElementFieldInfo("", "", typeof(int), false, false, false, false, 13, 0, 0, 10);
			base.AddElementFieldInfo("", "", typeof(int), false, false, false, false, 14, 0, 0, 10);
			// From position 15 onward every field except the last is flagged nullable, and the
			// value types among them use nullable CLR types such as double? so an absent value can
			// be held. Positions 0 to 14 are all required.
			base.AddElementFieldInfo("", "", typeof(double?), false, false, false, true, 15, 0, 0, 38);
			// Length limits differ from field to field, ranging from 1 to 150 characters among the
			// nullable strings, so each call's ninth argument belongs to its own column and cannot
			// be copied from a neighbour.
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 16, 2, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 17, 50, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 18, 100, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 19, 50, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 20, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 21, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 22, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 23, 18, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 24, 150, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 25, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 26, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 27, 100, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 28, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 29, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 30, 100, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 31, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 32, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 33, 100, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 34, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 35, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 36, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 37, 35, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 38, 15, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 39, 5, 0, 0);
			// Position 40 is the second nullable double and uses the same precision 38 and scale 0
			// as position 15.
			base.AddElementFieldInfo("", "", typeof(double?), false, false, false, true, 40, 0, 0, 38);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 41, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 42, 1, 0, 0);
			base.AddElementFieldInfo("", "", typeof(string), false, false, false, true, 43, 10, 0, 0);
			// The final field, position 44, is a bool that is not nullable and ends the nullable
			// run before it. Counting from position 0, this makes 45 registered fields in total.
			base.AddElementFieldInfo("", "", typeof(bool), false, false, false, false, 44, 0, 0, 0);
		}
	}
}
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Enum definition for Field Index. Used for controlled deferred querying for the construction of queries with fields of the related entity 'WorldShipPackageEntity'.</summary>
	public enum WorldShipPackageFieldIndex
	{
		///<summary>PackageID. </summary>
		PackageID,
		///<summary>ShipmentID. </summary>
		ShipmentID,
		///<summary>TrackingNumber. </summary>
		TrackingNumber,
		///<summary>InsurancePennyOne. </summary>
		InsurancePennyOne,
		///<summary>TypeCode. </summary>
		TypeCode,
		///<summary>DescriptionOfGoods. </summary>
		DescriptionOfGoods,
		///<summary>Weight. </summary>
		Weight,
		///<summary>ReferenceNumber. </summary>
		ReferenceNumber,
		///<summary>ReferenceNumberValue. </summary>
		ReferenceNumberValue,
		///<summary>ReferenceNumber2. </summary>
		ReferenceNumber2,
		///<summary>ReferenceNumber2Value. </summary>
		ReferenceNumber2Value,
		///<summary>ReferenceNumber3. </summary>
		ReferenceNumber3,
		///<summary>ReferenceNumber3Value. </summary>
		ReferenceNumber3Value,
		///<summary>CodType. </summary>
		CodType,
		///<summary>CodAmount. </summary>
		CodAmount,
		///<summary>DeclaredValue. </summary>
		DeclaredValue,
		///<summary>LargePackageContainerType. </summary>
		LargePackageContainerType,
		///<summary>LargePackageDeclaredValue. </summary>
		LargePackageDeclaredValue,
		///<summary>AdditionalHandlingIndicator. </summary>
		AdditionalHandlingIndicator,
		///<summary>VerbalConfirmationName. </summary>
		VerbalConfirmationName,
		///<summary>VerbalConfirmationPhone. </summary>
		VerbalConfirmationPhone,
		///<summary>VerbalConfirmationPhoneExtension. </summary>
		VerbalConfirmationPhoneExtension,
		///<summary>VerbalConfirmationCountry. </summary>
		VerbalConfirmationCountry,
		///<summary>VerbalConfirmationStreet1. </summary>
		VerbalConfirmationStreet1,
		///<summary>VerbalConfirmationStreet2. </summary>
		VerbalConfirmationStreet2,
		///<summary>VerbalConfirmationStreet3. </summary>
		VerbalConfirmationStreet3,
		///<summary>VerbalConfirmationCity. </summary>
		VerbalConfirmationCity,
		///<summary>VerbalConfirmationStateProvCode. </summary>
		VerbalConfirmationStateProvCode,
		///<summary>VerbalConfirmationPostalCode. </summary>
		VerbalConfirmationPostalCode,
		///<summary>DimsProfileID. </summary>
		DimsProfileID,
		///<summary>DimsLength. </summary>
		DimsLength,
		///<summary>DimsWidth. </summary>
		DimsWidth,
		///<summary>DimsHeight. </summary>
		DimsHeight,
		///<summary>DimsWeight. </summary>
		DimsWeight,
		///<summary>DimsAddWeight. </summary>
		DimsAddWeight,
		///<summary>HazardousMaterials. </summary>
		HazardousMaterials,
	}
}
