using System;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Xunit;

namespace RenvaTia.Tests.GridColumns
{
    /// <summary>Grid display types and decorators: how a column shows a row's value.</summary>
    public class GridDisplayTypeTests
    {
        // An order's rolled up item column shows the item for an order of one item, and several for an order of several
        [Fact]
        public void RollupColumnShowsSeveralItemsAsSeveral()
        {
            OrderEntity order = new OrderEntity { RollupItemName = "Widget", RollupItemCount = 1 };
            GridColumn2 name = new GridColumn2("ItemName", true, new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount)), "Item", "", OrderFields.RollupItemName);
            GridColumn2 common = new GridColumn2("ItemCommon", true, new GridTextDisplayType().Decorate(new GridRollupDecorator(OrderFields.RollupItemCount, GridRollupStrategy.SameValueOrNull)), "Item", "", OrderFields.RollupItemName);

            Assert.Equal("Widget", name.DisplayType.FormatValue(order).Text);

            order.RollupItemCount = 3;
            Assert.Equal("(Multiple)", name.DisplayType.FormatValue(order).Text);
            Assert.Equal("Widget", common.DisplayType.FormatValue(order).Text);

            order.RollupItemName = null;
            Assert.Equal("(Multiple)", common.DisplayType.FormatValue(order).Text);
        }

        // A service's stop time is shown only while the service has not started again since
        [Fact]
        public void ServiceStopTimeIsHiddenOnceStartedAgain()
        {
            DateTime stop = new DateTime(2026, 1, 1, 12, 0, 0, DateTimeKind.Utc);
            ServiceStatusEntity status = new ServiceStatusEntity { LastStopDateTime = stop, LastStartDateTime = stop.AddHours(-1) };
            GridColumn2 lastStop = new GridColumn2("LastStop", true, new GridDateDisplayType().Decorate(new GridServiceStopTimeDecorator()), "Last Stop", stop, ServiceStatusFields.LastStopDateTime);

            Assert.Equal(stop.ToLocalTime().ToShortDateString(), lastStop.DisplayType.FormatValue(status).Text);

            status.LastStartDateTime = stop.AddHours(1);
            Assert.Equal(string.Empty, lastStop.DisplayType.FormatValue(status).Text);
        }

        // Countries show by name or code; durations as hours:minutes:seconds, also from their stored text
        [Fact]
        public void CountryAndDurationFormats()
        {
            Assert.Equal("US", new GridColumn2("Country", new GridCountryDisplayType { AbbreviationFormat = AbbreviationFormat.Abbreviated }, "", "", OrderFields.ShipCountryCode).DisplayType.FormatValue(new OrderEntity { ShipCountryCode = "US" }).Text);
            Assert.Equal("United States", new GridColumn2("Country", new GridCountryDisplayType(), "", "", OrderFields.ShipCountryCode).DisplayType.FormatValue(new OrderEntity { ShipCountryCode = "US" }).Text);

            GridColumn2 duration = new GridColumn2("Duration", new GridDurationDisplayType(), "", TimeSpan.FromSeconds(65), DownloadFields.Duration);
            Assert.Equal("0:01:05", duration.DisplayType.FormatValue(new DownloadEntity { Duration = "00:01:05" }).Text);
            Assert.Equal(string.Empty, duration.DisplayType.FormatValue(new DownloadEntity()).Text);
        }
    }
}
