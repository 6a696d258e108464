/*
 * Shows a shipment's carrier account as grid text. GetEntityValue passes the whole row entity to
 * GetDisplayText, which picks the text by the entity's type and gives an empty string for any
 * other type.
 */
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    class ShipmentCarrierAccountDisplayType : GridTextDisplayType
    {
        public ShipmentCarrierAccountDisplayType()
        {
            PreviewInputType = GridPreviewInputTypes.None;
        }

        protected override object GetEntityValue(EntityBase2 entity)
        {
            return entity;
        }

        protected override string GetDisplayText(object value)
        {
            string accountText = string.Empty;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                var shippingManager = scope.Resolve<ShipmentService>();

                // An unprocessed shipment keeps the empty text, and a null account also becomes
                // empty.
                if (value is ShipmentEntity shipment && shipment.Processed)
                {
                    accountText = shipment.CarrierAccount ?? string.Empty;
                }

                if (value is ProcessedShipmentEntity pshipment)
                {
                    // For a processed-shipment row, the account is read through the carrier
                    // adapter that the scoped ShipmentService returns for that shipment ID.
                    accountText = shippingManager.GetCarrierAdapter(pshipment.ShipmentID).Shipment.CarrierAccount ?? string.Empty;
                }
            }

            return accountText;
        }
    }
}
