using System;
using System.Linq;
using Autofac;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Tests.Screens;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ShipmentTypes
{
	/// <summary>The OnTrac and i-parcel shipment types as the shipping settings' type list resolves them (PostgreSQL on 127.0.0.1)</summary>
	public class OnTracIParcelTypeTests
	{
		// Job: the shipping settings list a page per shipment type under its name; OnTrac knows its accounts after logon
		// (the heartbeat's cache reset works), and a saved i-parcel shipment reads back its part and names its service level
		[Fact]
		public void OnTracAndIParcelResolveWithTheirAccountsAndServices()
		{
			DataConnection2.GetDefault().CreateSchema();
			using (Screen.LogOnAdmin())
			{
				// the program's container, its connections PostgreSQL's (Jobs/ShipmentProcessingTests'); logging off sets the one found back
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(
					b => b.RegisterType<Jobs.ShipmentProcessingTests.Connections>().As<ConnectionManager2>().SingleInstance(), typeof(PlatformInfo).Assembly));
				// the profile cache, as the program starts it with its other startup components
				ApplicationContainer.GetContainer().Resolve<RenvaTia.Shipping.Profiles.ShippingProfileRepository>().Start();
				OnTracAccountEntity account = Filled(new OnTracAccountEntity { AccountNumber = new Random().Next(1, 999999), Description = "ontrac-" + Guid.NewGuid().ToString("N") });
				Assert.True(DataConnection2.GetDefault().SaveEntity(account));
				OnTracAccountRepository.InvalidateCache();

				ShipmentType2 onTrac = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.OnTrac);
				Assert.Equal("OnTrac", onTrac.ShipmentTypeName);
				Assert.True(onTrac.HasAccounts);
				ShipmentEntity onTracShipment = Filled(new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.OnTrac });
				Assert.True(DataConnection2.GetDefault().SaveEntity(onTracShipment));
				Assert.Single(onTrac.GetPackageAdapters(onTracShipment));

				ShipmentType2 iParcel = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel);
				ShipmentEntity shipment = Filled(new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.iParcel });
				Assert.True(DataConnection2.GetDefault().SaveEntity(shipment));
				iParcel.LoadShipmentData(shipment, false);
				shipment.IParcel.Service = 2;
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(shipment.IParcel)));

				ShipmentEntity read = new ShipmentEntity(shipment.ShipmentID);
				Assert.True(DataConnection2.GetDefault().FetchEntity(read));
				iParcel.LoadShipmentData(read, false);
				Assert.Equal(shipment.ShipmentID, read.IParcel.ShipmentID);
				Assert.Equal("Saver", iParcel.GetServiceDescription(read));
				Assert.Equal(4, iParcel.GetAvailableServiceTypes().Count());
			}
		}
	}
}
