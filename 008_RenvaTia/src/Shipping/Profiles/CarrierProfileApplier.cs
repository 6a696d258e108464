using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Applies the fields every shipping profile holds to a shipment; the base of the carriers' profile appliers, and
    /// the applier of the types that have none of their own and of a profile of no type
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.None)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Other)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Express1Endicia)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.PostalWebTools)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.BestRate)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Asendia)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.DhlEcommerce)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.AmazonSWA)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.AmazonSFP)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.OnTrac)]
    public class CarrierProfileApplier : IProfileApplier
    {
        protected readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierProfileApplier(ShipmentAdapterFactory shipmentTypeManager)
        {
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Apply the fields every profile holds to the shipment: its origin and requested label format
        /// </summary>
        public virtual void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            ApplyProfileValue(profile.OriginID, shipment, ShipmentFields.OriginOriginID);
            ApplyProfileValue(profile.RequestedLabelFormat, shipment, ShipmentFields.RequestedLabelFormat);
        }

        /// <summary>
        /// Set the field of the entity to the profile's value, when the profile has one
        /// </summary>
        public static void ApplyProfileValue<T>(T? value, IEntity2 entity, EntityField2 field) where T : struct
        {
            if (value.HasValue)
            {
                entity.SetNewFieldValue(field.Name, value.Value);
            }
        }

        /// <summary>
        /// Set the field of the entity to the profile's value, when the profile has one
        /// </summary>
        public static void ApplyProfileValue(string value, IEntity2 entity, EntityField2 field)
        {
            if (value != null)
            {
                entity.SetNewFieldValue(field.Name, value);
            }
        }
    }
}
