using System;
using System.Linq;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Tests.Screens;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.CarrierA
{
	/// <summary>The OnTrac and i-parcel shipment types as the shipping settings' type list resolves them (PostgreSQL on 127.0.0.1)</summary>
	public class OnTracIParcelTypeTests
	{
		// Job: the shipping settings list a page per shipment type under its name; OnTrac knows its accounts after logon
		// (the heartbeat's cache reset works), and an i-parcel shipment names its service level
		[Fact]
		public void OnTracAndIParcelResolveWithTheirAccountsAndServices()
		{
			DataConnection2.GetDefault().CreateSchema();
			using (Screen.LogOnAdmin())
			{
				OnTracAccountEntity account = Filled(new OnTracAccountEntity { AccountNumber = new Random().Next(1, 999999), Description = "ontrac-" + Guid.NewGuid().ToString("N") });
				Assert.True(DataConnection2.GetDefault().SaveEntity(account));
				OnTracAccountRepository.InvalidateCache();

				ShipmentType2 onTrac = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.OnTrac);
				Assert.Equal("OnTrac", onTrac.ShipmentTypeName);
				Assert.True(onTrac.HasAccounts);

				ShipmentType2 iParcel = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel);
				ShipmentEntity shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.iParcel, IParcel = new IParcelShipmentEntity { Service = 2 } };
				Assert.Equal("Saver", iParcel.GetServiceDescription(shipment));
				Assert.Equal(4, iParcel.GetAvailableServiceTypes().Count());
			}
		}
	}
}
