/*
 * Shows the address validation menu for a clicked grid row and saves the address the user picks.
 * ValidateFromGrid stores the clicked entity and grid in fields that OnAddressValidated reads
 * later, so a click must come before any save. Validated addresses are loaded only when the menu
 * asks for them, on a short-lived connection. On save, orders first go through UpdateOrder, which
 * compares the pick with the order's paired address. Then the entity is saved, refetched and
 * committed on one connection.
 */
using System.Collections.Generic;
using System.Drawing;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Divelements.SandGrid;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Address validation menu for the entity clicked in a grid
    /// </summary>
    public class OrderAddressValidationAction : AddressValidationController
    {
        /// <summary>
        /// Both fields hold the most recently clicked row and grid, and each new click overwrites
        /// them.
        /// </summary>
        private IEntity2 selectedEntity;
        private SandGrid sandGrid;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderAddressValidationAction(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Show the address validation menu for the clicked grid row
        /// </summary>
        public void ValidateFromGrid(object sender, GridActionEventArgs e)
        {
            IEntity2 entity = e.Row.Entity;

            // A row with no entity gets no menu, and the fields keep their previous values.
            if (entity == null)
            {
                return;
            }

            selectedEntity = entity;
            sandGrid = sender as SandGrid;
            // The menu position is the click location minus the grid's scroll offsets. For
            // example, a click at X 500 with a horizontal offset of 120 places the menu at X 380.
            ShowAddressMenu(sandGrid, new AddressEntity(entity, GetSourceKey()), new Point(e.Location.X - sandGrid.HScrollOffset, e.Location.Y - sandGrid.VScrollOffset),
                () => GetAddressValidationData(entity),
                StoreLookup.GetRelatedStore(EntityCollectionHelper.GetPrimaryKeyValue(selectedEntity)));
        }

        /// <summary>
        /// Retrieve the validated address data for the given entity.
        /// </summary>
        private List<ValidatedAddressEntity> GetAddressValidationData(IEntity2 entity)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                // The connection is disposed once the list is returned, so the loader keeps no
                // connection open.
                return AddressValidationService2.LoadValidatedAddresses(adapter, EntityCollectionHelper.GetPrimaryKeyValue(entity), GetSourceKey());
            }
        }

        /// <summary>
        /// Commits the changes back to the database
        /// </summary>
        protected override void OnAddressValidated(AddressEntity originalAdapter, AddressEntity selectedAdapter)
        {
            try
            {
                // The order's address changes and the entity save share this connection and are
                // committed only after both have run.
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    OrderEntity order = selectedEntity as OrderEntity;
                    if (order != null)
                    {
                        UpdateOrder(originalAdapter, selectedAdapter, order, adapter);
                    }

                    // Entities that are not orders skip UpdateOrder but are still saved and
                    // refetched.
                    adapter.SaveAndRefetch(selectedEntity);
                    adapter.Commit();
                }

                // The refresh and the base notification run only after a successful commit. A
                // concurrency exception skips both and shows an error over the grid instead.
                AppPaths.GetMainWindow().RequestRefresh();
                base.OnAddressValidated(originalAdapter, selectedAdapter);
            }
            catch (ORMConcurrencyException)
            {
                MessageHelper.ShowError(sandGrid, "RenvaTia could not update the addresses because the item has been modified by another user since it was last retrieved.");
            }
        }

        /// <summary>
        /// Updates the order
        /// </summary>
        private void UpdateOrder(AddressEntity originalAdapter, AddressEntity selectedAdapter, OrderEntity orderEntity, DataConnection2 adapter)
        {
            bool saveValidationDetails = true;
            string addressType = GetSourceKey();

            // This picks the other address of the pair: source "ShipToOriginal" is compared with
            // "Shipping", and any other source with "Original".
            string invertedAddressType = GetSourceKey() == "ShipToOriginal"
                ? "Shipping"
                : "Original";

            AddressEntity invertedAdapter = new AddressEntity(orderEntity, invertedAddressType);

            // If the pick equals the paired address, the original takes that address's fields and
            // validation data. The paired address's validated addresses then replace this
            // source's.
            if (AddressEntity.Equals(invertedAdapter, selectedAdapter))
            {
                originalAdapter.CopyFrom(invertedAdapter);
                originalAdapter.CopyValidationTo(invertedAdapter);
                AddressValidationService2.ReplaceValidatedAddresses(
                    adapter,
                    orderEntity.OrderID,
                    addressType,
                    orderEntity.OrderID,
                    invertedAddressType);
            }
            else if (addressType == "ShipTo")
            {
                // For source "ShipTo", a pick that differs from the paired address saves no
                // validation details.
                saveValidationDetails = false;
            }

            if (saveValidationDetails)
            {
                AddressValidationService2.ApplyShipmentAddressChange(
                    adapter,
                    orderEntity.OrderID,
                    selectedAdapter,
                    originalAdapter);
            }
        }
    }
}
