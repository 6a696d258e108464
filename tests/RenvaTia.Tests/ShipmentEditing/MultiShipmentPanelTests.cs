/*
 * Drives the return-items panel in a shown form. A quantity typed for the selected item must be
 * written to that item when the grid selection moves, and the shipment's content weight must be
 * recalculated. The panel resolves a rating state updater from the global application container,
 * so the test swaps in a container holding a no-op updater and restores the previous one in
 * finally. The entity asserts run after the form is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.ShipmentEditing
{
    /// <summary>The return items panel of a shipment.</summary>
    public class MultiShipmentPanelTests
    {
        // No class of the program implements the rating state updater the panel asks for
        class StateUpdater : IShipmentStateUpdater
        {
            /// <summary>
            /// Does nothing, so the panel's rating state calls leave the shipment under test
            /// untouched.
            /// </summary>
            public void UpdateRatingState(ShipmentEntity shipment, bool value) { }
        }

        // A quantity typed for the selected item is saved to it when another item is selected, and the content weight follows
        [Fact]
        public void EditedQuantityUpdatesItemAndContentWeight()
        {
            ShipmentEntity shipment = new ShipmentEntity { Processed = false };
            // Expected content weight later: 4 × 1.5 for the edited cups plus 1 × 3 for the plate
            // gives 9.
            shipment.ReturnItems.Add(new ShipmentReturnItemEntity { Name = "Cup", Quantity = 2, Weight = 1.5 });
            shipment.ReturnItems.Add(new ShipmentReturnItemEntity { Name = "Plate", Quantity = 1, Weight = 3 });

            ContainerBuilder builder = new ContainerBuilder();
            builder.RegisterType<StateUpdater>().As<IShipmentStateUpdater>();
            // Kept so the container other code relies on is put back after the test.
            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(builder.Build());
            try
            {
                using (Form form = new Form())
                {
                    MultiShipmentPanel panel = new MultiShipmentPanel();
                    form.Controls.Add(panel);
                    // The form is shown so the controls have handles before the grid selection is
                    // driven.
                    form.Show();
                    panel.LoadShipments(new List<ShipmentEntity> { shipment }, false);

                    // The true argument searches all nested children; Single fails the test if the
                    // name is missing or repeated.
                    EnhancedTextBox name = (EnhancedTextBox) panel.Controls.Find("controlName", true).Single();
                    Assert.Equal("Cup", name.Text);
                    panel.Controls.Find("quantity", true).Single().Text = "4";
                    // The grid is found by type, not name: the whole control tree is walked with
                    // Descendants, and exactly one SandGrid must exist.
                    SandGrid grid = panel.Controls.OfType<Control>().SelectMany(Descendants).OfType<SandGrid>().Single();
                    // Moving to the second row is what commits the typed quantity to the first
                    // item and loads Plate into the editors.
                    grid.SelectElement(grid.Rows[1]);

                    Assert.Equal("Plate", name.Text);
                }
            }
            finally
            {
                // GetContainer hands back an ILifetimeScope while the setter is given an
                // IContainer, hence the cast.
                ApplicationContainer.SetContainer((IContainer) previous);
            }

            Assert.Equal(4, shipment.ReturnItems[0].Quantity);
            Assert.Equal(9, shipment.ContentWeight);
        }

        /// <summary>
        /// Yields the control itself, then all of its children recursively, depth first.
        /// </summary>
        static IEnumerable<Control> Descendants(Control control) =>
            new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(Descendants));
    }
}
