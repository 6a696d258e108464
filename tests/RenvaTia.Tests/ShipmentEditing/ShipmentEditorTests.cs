/*
 * Checks the editor's load and save cycle with a section editor placed in its recipient section.
 * The section editor copies the first shipment's company into a text box on SetShipments. It
 * raises a change notification on each text change and writes the text to every shipment in
 * Refresh. The test expects SaveToShipments to write changes back only when the shipments were
 * loaded editable, and expects a change to raise ShipmentFieldChanged on the outer editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using Xunit;

namespace RenvaTia.Tests.ShipmentEditing
{
    public class ShipmentEditorTests
    {
        // A section editor as the carriers place in the editor's sections (RmaNumberEditor and the like)
        class CompanyEditor : ShipmentEditor
        {
            /// <summary>
            /// Public so the test can type into it directly.
            /// </summary>
            public readonly TextBox Company = new TextBox();

            public CompanyEditor()
            {
                Controls.Add(Company);
                // Each text change notifies the base editor, which is what makes the outer
                // editor's ShipmentFieldChanged fire in the test.
                Company.TextChanged += (s, e) => OnChanged();
            }

            public override void SetShipments(List<ShipmentEntity> shipments)
            {
                base.SetShipments(shipments);
                // Only the first shipment's company is shown, and an empty list would throw here.
                Company.Text = shipments[0].ShipCompany;
            }

            /// <summary>
            /// Overrides Control.Refresh to copy the text into every loaded shipment; the outer
            /// editor's save path is expected to reach it.
            /// </summary>
            public override void Refresh()
            {
                foreach (ShipmentEntity shipment in GetShipments())
                {
                    shipment.ShipCompany = Company.Text;
                }
            }
        }

        class Editor : ShipmentEditor2
        {
            public readonly CompanyEditor Recipient = new CompanyEditor();

            public Editor() : base(ShipmentTypeCode.Other, new RateGrid())
            {
                // Placed inside the recipient section's content panel so the outer editor's load
                // and save reach it.
                sectionRecipient.ContentPanel.Controls.Add(Recipient);
            }
        }

        [Fact]
        public void LoadedShipmentsFillTheSectionsAndAChangedFieldSavesBack()
        {
            var shipments = new[] { new ShipmentEntity { ShipCompany = "Acme" }, new ShipmentEntity { ShipCompany = "Acme", ReturnShipment = true } };
            using (var editor = new Editor())
            {
                int changes = 0;
                editor.ShipmentFieldChanged += (s, e) => changes++;

                // The second argument true loads the shipments editable; the read-only load below
                // passes false.
                editor.LoadShipments(shipments, true, true);
                Assert.Equal("Acme", editor.Recipient.Company.Text);
                Assert.Equal(2, editor.LoadedShipments.Count);

                // Typing must raise ShipmentFieldChanged before any save happens.
                editor.Recipient.Company.Text = "Globex";
                Assert.True(changes > 0);
                editor.SaveToShipments();
                Assert.All(shipments, s => Assert.Equal("Globex", s.ShipCompany));

                // shipments loaded read-only keep their values
                editor.LoadShipments(shipments, false, true);
                editor.Recipient.Company.Text = "Initech";
                editor.SaveToShipments();
                // The text box changed, but the save left the read-only shipments as they were.
                Assert.All(shipments, s => Assert.Equal("Globex", s.ShipCompany));
            }
        }
    }
}
