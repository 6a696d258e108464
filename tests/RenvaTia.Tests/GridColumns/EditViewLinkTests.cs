using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email;
using RenvaTia.Shipping.CoreExtensions.Grid;
using RenvaTia.Stores.Content.Panels.CoreExtensions.Grid;
using RenvaTia.Users.Audit.CoreExtensions.Grid;
using Xunit;

namespace RenvaTia.Tests.GridColumns
{
    /// <summary>The link columns of the email, shipment and audit grids: what the link reads for a row and what it asks the panel to do.</summary>
    public class EditViewLinkTests
    {
        // An email's or shipment's link edits it until it is sent or processed, then views it; the panel is asked to Edit either way
        [Fact]
        public void EditLinkReadsViewOnceSentOrProcessed()
        {
            GridColumn2 email = new GridColumn2("Edit", true, new GridEmailEditViewDisplayType(), "", "", EmailOutboundFields.EmailOutboundID);
            GridColumn2 shipment = new GridColumn2("Edit", true, new GridShipmentEditViewDisplayType(), "Edit", "Edit", ShipmentFields.ShipmentID);

            Assert.Equal("Edit", email.DisplayType.FormatValue(new EmailOutboundEntity { SendStatus = (int) EmailOutboundStatus.SendRetry }).Text);
            Assert.Equal("View", email.DisplayType.FormatValue(new EmailOutboundEntity { SendStatus = (int) EmailOutboundStatus.Sent }).Text);
            Assert.Equal(GridLinkAction.Edit, ((GridActionDisplayType) email.DisplayType).ActionData);

            Assert.Equal("Edit", shipment.DisplayType.FormatValue(new ShipmentEntity { Processed = false }).Text);
            Assert.Equal("View", shipment.DisplayType.FormatValue(new ShipmentEntity { Processed = true }).Text);
        }

        // An audit entry offers its detail only when it recorded changes
        [Fact]
        public void AuditDetailLinkOnlyForEntriesWithChanges()
        {
            GridColumn2 detail = new GridColumn2("Detail", true, new AuditDetailDisplayType(), "Detail", new AuditEntity { HasEvents = true }, AuditFields.AuditID);

            Assert.Equal("View", detail.DisplayType.FormatValue(new AuditEntity { HasEvents = true }).Text);
            Assert.Equal(string.Empty, detail.DisplayType.FormatValue(new AuditEntity { HasEvents = false }).Text);
        }
    }
}
