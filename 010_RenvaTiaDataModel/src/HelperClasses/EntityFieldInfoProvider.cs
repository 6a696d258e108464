/*
 * Registers field metadata for two entity kinds with the LLBLGen Pro field info provider base, so
 * the ORM knows each field's .NET type, key and nullability flags and size limits. Each method
 * passes a fixed number to a name-constant getter to obtain one element name. It registers the
 * field index enum under that name, then adds one entry per field under the same name, each tagged
 * with its member of that enum. The enum and the added entries must stay in step: every field
 * index used here is cast from the enum registered just before it.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Class which holds the metadata for all fields, assigns the metadata values to the fields in the entities and to the field objects (IEntityField2 objects)</summary>
	internal partial class EntityFieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Private Methods

		/// <summary>
		/// Apart from ProfileID, every field here has a nullable type and is flagged nullable, so a
		/// profile can leave any setting unset.
		/// </summary>
		private void AddTypedFieldInfoForOnTracProfile()
		{
			// This value is only passed to the name-constant getter. Every call below uses it, so
			// the enum registration and all field entries share one element name, which is how the
			// fields attach to this entity.
			int entityTypeValue = 4;
			// The enum is registered before any field, so the enum indexes cast in the entries
			// below belong to an element name that is already known.
			base.AddFieldIndexEnumForElementName(typeof(OnTracProfileFieldIndex), Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue));
			// The four flags after the type mark primary key, foreign key, read-only and nullable,
			// in that order; ProfileID is flagged as both key and foreign key and is not nullable.
			// The last three numbers are max length, scale and precision, and 19 is the digit
			// count of a 64-bit integer.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileProfileID, typeof(System.Int64), true, true, false, false,  (int)OnTracProfileFieldIndex.ProfileID, 0, 0, 19);
			// ShipmentID is a plain nullable Int64 in this entity, with neither key flag set,
			// unlike the ShipmentID of the shipment entity.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileShipmentID, typeof(System.Nullable<System.Int64>), false, false, false, true,  (int)OnTracProfileFieldIndex.ShipmentID, 0, 0, 19);
			// Int32 fields carry precision 10, the digit count of a 32-bit integer, with length
			// and scale left at zero.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfilePackageCount, typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)OnTracProfileFieldIndex.PackageCount, 0, 0, 10);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfilePackageTypeSetting, typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)OnTracProfileFieldIndex.PackageTypeSetting, 0, 0, 10);
			// Boolean fields carry zero for length, scale and precision, since none of these sizes
			// applies to them.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileSignatureRequired, typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)OnTracProfileFieldIndex.SignatureRequired, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileSignatureSaturdayDelivery, typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)OnTracProfileFieldIndex.SignatureSaturdayDelivery, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileCarbonNeutral, typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)OnTracProfileFieldIndex.CarbonNeutral, 0, 0, 10);
			// String fields declare a max length of 300 and zero scale and precision. A value
			// longer than 300 characters exceeds the declared size.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileReference1, typeof(System.String), false, false, false, true,  (int)OnTracProfileFieldIndex.Reference1, 300, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileReference2, typeof(System.String), false, false, false, true,  (int)OnTracProfileFieldIndex.Reference2, 300, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracProfileEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracProfileReference3, typeof(System.String), false, false, false, true,  (int)OnTracProfileFieldIndex.Reference3, 300, 0, 0);
		}

		/// <summary>
		/// Unlike the profile, every shipment field is flagged non-nullable and uses a non-nullable
		/// .NET type, so each one needs a value.
		/// </summary>
		private void AddTypedFieldInfoForOnTracShipment()
		{
			// This value differs from the profile's, which gives this entity its own element name.
			// If two entities got the same name, their field registrations would be filed under
			// one element.
			int entityTypeValue = 3;
			base.AddFieldIndexEnumForElementName(typeof(OnTracShipmentFieldIndex), Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue));
			// ShipmentID is the only field in this entity flagged as both primary key and foreign
			// key. All other entries pass false for these two flags.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentShipmentID, typeof(System.Int64), true, true, false, false,  (int)OnTracShipmentFieldIndex.ShipmentID, 0, 0, 19);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentRequestedShipper, typeof(System.Int64), false, false, false, false,  (int)OnTracShipmentFieldIndex.RequestedShipper, 0, 0, 19);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentPackageCount, typeof(System.Int32), false, false, false, false,  (int)OnTracShipmentFieldIndex.PackageCount, 0, 0, 10);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentGuaranteedDelivery, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.GuaranteedDelivery, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentWeightInTenths, typeof(System.Int32), false, false, false, false,  (int)OnTracShipmentFieldIndex.WeightInTenths, 0, 0, 10);
			// A decimal with scale 4 and precision 19 holds up to 19 digits, four of them after
			// the point. For example, 12.3456 fits, while a fifth decimal place exceeds the
			// declared scale.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentChargeAmount, typeof(System.Decimal), false, false, false, false,  (int)OnTracShipmentFieldIndex.ChargeAmount, 0, 4, 19);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentVoid, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.Void, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentServiceType, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.ServiceType, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentSignatureRequired, typeof(System.Int32), false, false, false, false,  (int)OnTracShipmentFieldIndex.SignatureRequired, 0, 0, 10);
			// TrackingNumber uses the same 300-character limit as the other string fields in both
			// entities.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentTrackingNumber, typeof(System.String), false, false, false, false,  (int)OnTracShipmentFieldIndex.TrackingNumber, 300, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentOriginalShipmentId, typeof(System.Int64), false, false, false, false,  (int)OnTracShipmentFieldIndex.OriginalShipmentId, 0, 0, 19);
			// Double fields declare precision 38 and zero scale, and the same sizes are repeated
			// for Width, Height and DeclaredValue below.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentLength, typeof(System.Double), false, false, false, false,  (int)OnTracShipmentFieldIndex.Length, 0, 0, 38);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentWidth, typeof(System.Double), false, false, false, false,  (int)OnTracShipmentFieldIndex.Width, 0, 0, 38);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentHeight, typeof(System.Double), false, false, false, false,  (int)OnTracShipmentFieldIndex.Height, 0, 0, 38);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentDeclaredValue, typeof(System.Double), false, false, false, false,  (int)OnTracShipmentFieldIndex.DeclaredValue, 0, 0, 38);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentResidential, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.Residential, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentReference1, typeof(System.String), false, false, false, false,  (int)OnTracShipmentFieldIndex.Reference1, 300, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentReference2, typeof(System.String), false, false, false, false,  (int)OnTracShipmentFieldIndex.Reference2, 300, 0, 0);
			// Each entry's .NET type, flags and sizes are set independently of its name. The enum
			// member cast in an entry must name the same field as its name constant, or the
			// metadata is filed under the wrong index.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentReference3, typeof(System.Decimal), false, false, false, false,  (int)OnTracShipmentFieldIndex.Reference3, 0, 4, 19);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentReference4, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.Reference4, 0, 0, 0);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentReference5, typeof(System.Decimal), false, false, false, false,  (int)OnTracShipmentFieldIndex.Reference5, 0, 4, 19);
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentPackageType, typeof(System.Int32), false, false, false, false,  (int)OnTracShipmentFieldIndex.PackageType, 0, 0, 10);
			// This is the last entry. A new field needs a member in the field index enum, a name
			// constant and a matching entry here, with the type, flags and sizes chosen as in the
			// entries above.
			base.AddElementFieldInfo(Custom.EntityNameConstants.GetOnTracShipmentEntityNameConstant(entityTypeValue), Custom.EntityNameConstants.OnTracShipmentSaturdayDelivery, typeof(System.Boolean), false, false, false, false,  (int)OnTracShipmentFieldIndex.SaturdayDelivery, 0, 0, 0);
		}
		#endregion
	}
}
