/*
 * Registers the metadata for the fields of the FedEx profile package element with the LLBLGen Pro
 * field info provider base. First it links the FedExProfilePackageFieldIndex enum to the element,
 * then it adds one field description per call. Each element and field name argument comes from the
 * same NullEntity.b call with the same id. Each field's position is fixed by its index argument,
 * so reordering or renumbering calls shifts which slot a description fills.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Shipping.FedEx;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary> Registers the field infos of the FedEx profile package entity.</summary>
		private void InitFedExProfilePackageEntityInfos()
		{
			// The id never changes, so every name argument below is produced from identical
			// inputs.
			int id = 1;
			// Ties the FedExProfilePackageFieldIndex enum to the element before any of its fields
			// are described.
			base.AddFieldIndexEnumForElementName(typeof(FedExProfilePackageFieldIndex), NullEntity.b("", id));
			// The only non-nullable field: a long with the first and third flags set, and 19 in
			// the last argument, which longs use where ints use 10.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 9, 0, 0, 19);
			// Bool fields carry zero in both trailing numeric arguments, since neither a length
			// nor a precision-like value applies.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<bool>), false, false, false, true, 10, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 11, 0, 0, 10);
			// String fields put their length in the ninth argument (1024 here) and zero in the
			// last, the reverse of numeric fields.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 12, 1024, 0, 0);
			// Double fields put 38 in the last argument and zero length; each call from here down
			// is nullable with all three leading flags false.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<double>), false, false, false, true, 13, 0, 0, 38);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<bool>), false, false, false, true, 14, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<bool>), false, false, false, true, 15, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 16, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 17, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<bool>), false, false, false, true, 18, 0, 0, 0);
			// Strings differ only by length: 16, 128, 8, 64, 100 and 50 appear among the fields
			// below.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 19, 16, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 20, 128, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 21, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 22, 16, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 23, 8, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 24, 64, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 25, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<double>), false, false, false, true, 26, 0, 0, 38);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 27, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 28, 100, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 29, 100, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 30, 100, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 31, 100, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<int>), false, false, false, true, 32, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<bool>), false, false, false, true, 33, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 34, 50, 0, 0);
			// Enum-typed nullable fields from the RenvaTia.Shipping.FedEx namespace carry 10 in
			// the last argument, the same as int fields.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<FedExBatteryMaterialType>), false, false, false, true, 35, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<FedExBatteryPackingType>), false, false, false, true, 36, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Nullable<FedExBatteryRegulatorySubType>), false, false, false, true, 37, 0, 0, 10);
			// The final index is 38; the indices run without gaps from 9, so these thirty calls
			// fill slots 9 through 38.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 38, 50, 0, 0);
		}

		#endregion
	}
}
