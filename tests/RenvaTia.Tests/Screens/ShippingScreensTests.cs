/*
 * Saves a cancelled pickup to the pickup history, reads the history the way the main window's
 * pickup button does, and checks that the pickup form's grid shows that row as "Cancelled".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.SchedulePickup;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's pickup history (PostgreSQL on 127.0.0.1).</summary>
	public class ShippingScreensTests
	{
		[Fact]
		public void PickupHistoryShowsTheSavedPickupsWithTheirState()
		{
			string confirmation = "pickup-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			{
				// Setting PickupCanceledAt is what the expected "Cancelled" state rests on; the
				// pickup window starts a day ahead.
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new PickupScheduleHistoryEntity { ConfirmationNumber = confirmation, CarrierId = "none",
					PickupWindowStart = DateTime.UtcNow.AddDays(1), PickupCanceledAt = DateTime.UtcNow })));

				// as the main window's pickup button reads the history
				PickupScheduleHistoryCache.ResetCache();
				// Because the cache was reset first, this read includes the row just saved rather
				// than a list cached earlier.
				List<PickupScheduleHistoryEntity> history = PickupScheduleHistoryCache.GetHistory();

				using (SchedulePickupForm dlg = new SchedulePickupForm(history))
				{
					Screen.RaiseLoad(dlg);
					// Rows carry their PickupScheduleHistoryEntity in Tag, and the unique
					// confirmation number picks out exactly one of them.
					GridRow row = Screen.Field<SandGrid>(dlg, "dataPanel").Rows.Cast<GridRow>().Single(r => ((PickupScheduleHistoryEntity) r.Tag).ConfirmationNumber == confirmation);

					Assert.Equal("Cancelled", row.Cells[0].Text);
				}
			}
		}
	}
}
