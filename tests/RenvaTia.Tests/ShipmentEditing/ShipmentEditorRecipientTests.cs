/*
 * Checks that the editor's recipient section shows and saves the ship-to address of several
 * shipments at once. A subclass exposes the protected address control. A new full name is split
 * into first and last name on every shipment, while each shipment keeps its own differing city.
 */
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using Xunit;

namespace RenvaTia.Tests.ShipmentEditing
{
    public class ShipmentEditorRecipientTests
    {
        class Editor : ShipmentEditor2
        {
            /// <summary>
            /// A shipment type code and a fresh rate grid are what the base editor's constructor
            /// takes.
            /// </summary>
            public Editor() : base(ShipmentTypeCode.Other, new RateGrid())
            {
            }

            /// <summary>
            /// Exposes the base editor's protected address control so the test can read and type
            /// into it.
            /// </summary>
            public AddressEditor Recipient => recipientControl;
        }

        // The recipient section shows the ship-to address of the shipments; a new name goes to all, the differing city stays each one's
        [Fact]
        public void RecipientSectionEditsTheShipToAddressOfTheShipments()
        {
            var first = new ShipmentEntity { ShipFirstName = "Ann", ShipCity = "St. Louis", ShipCountryCode = "US" };
            var second = new ShipmentEntity { ShipFirstName = "Ann", ShipCity = "Kirkwood", ShipCountryCode = "US" };

            using (var editor = new Editor())
            {
                // Both shipments share the first name Ann, so it is shown; the cities differ.
                editor.LoadShipments(new[] { first, second }, true, true);
                Assert.Equal("Ann", editor.Recipient.FullName);

                editor.Recipient.FullName = "Jane Roe";
                // The full name "Jane Roe" must land as first name Jane and last name Roe on both
                // shipments.
                editor.SaveToShipments();
            }

            Assert.Equal(new[] { "Jane", "Roe", "St. Louis" }, new[] { first.ShipFirstName, first.ShipLastName, first.ShipCity });
            Assert.Equal(new[] { "Jane", "Roe", "Kirkwood" }, new[] { second.ShipFirstName, second.ShipLastName, second.ShipCity });
        }
    }
}
