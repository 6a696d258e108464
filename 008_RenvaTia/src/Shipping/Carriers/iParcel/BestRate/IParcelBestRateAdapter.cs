using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Carriers.BestRate;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace RenvaTia.Shipping.Carriers.iParcel.BestRate
{
	/// <summary>
	/// Best rate handling of iParcel shipments
	/// </summary>
	public class IParcelBestRateAdapter : BestRateBase<IParcelAccountEntity, IIParcelAccountEntity, IParcelPackageEntity>
	{
		/// <summary>
		/// Gets the insurance provider based off the shipping settings
		/// </summary>
		public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity shipmentType) => 
			(InsuranceProvider) shipmentType.IParcelInsuranceProvider;

		/// <summary>
		/// Applies a best rate iParcel candidate
		/// </summary>
		protected override void CopyShipmentFields(ShipmentEntity shipment, ShipmentEntity sourceShipment, IParcelAccountEntity account)
		{
			// The base call runs first so the carrier-specific values below overwrite whatever the
			// generic best-rate copy set on the shipment.
			base.CopyShipmentFields(shipment, sourceShipment, account);

			// Only the first package is filled; the best-rate source describes a single package,
			// so any further packages keep their own values.
			shipment.IParcel.Packages[0].DimsHeight = sourceShipment.BestRate.DimsHeight;
			shipment.IParcel.Packages[0].DimsWidth = sourceShipment.BestRate.DimsWidth;
			shipment.IParcel.Packages[0].DimsLength = sourceShipment.BestRate.DimsLength;
			shipment.IParcel.Packages[0].DimsProfileID = sourceShipment.BestRate.DimsProfileID;
			// Weight comes from the source shipment's content weight rather than from the
			// best-rate record, unlike the dimensions above.
			shipment.IParcel.Packages[0].Weight = sourceShipment.ContentWeight;
			shipment.IParcel.Packages[0].DimsAddWeight = sourceShipment.BestRate.DimsAddWeight;
			shipment.IParcel.Packages[0].DimsWeight = sourceShipment.BestRate.DimsWeight;

			// Dynamic data is refreshed before the account and insurance are set, so those two
			// assignments are not undone by the refresh.
			GetShipmentAdapter().UpdateDynamicShipmentData(shipment);
			shipment.IParcel.IParcelAccountID = account.IParcelAccountID;
			// Insurance is copied after the refresh so the chosen rate's coverage flag and value
			// stay on the first package.
			shipment.IParcel.Packages[0].Insurance = sourceShipment.Insurance;
			shipment.IParcel.Packages[0].InsuranceValue = sourceShipment.BestRate.InsuranceValue;
		}

		/// <summary>
		/// Determines if the result contains the information required to create a shipment
		/// </summary>
		/// <param name="result">The result.</param>
		protected override bool IsTagSupported(object result) => false;

		/// <summary>
		/// Creates a new iParcel shipment for the shipment
		/// </summary>
		protected override void PrepareShipment(ShipmentEntity shipmentEntity) => 
			shipmentEntity.IParcel = new IParcelShipmentEntity();

		/// <summary>
		/// Gets the service used to create the rate
		/// </summary>
		protected override int ConvertToInt(object result) => 
			(int) ((ShipmentCarrierInfo) result).GetServiceType();

		/// <summary>
		/// Sets the service of the rate on the shipment
		/// </summary>
		protected override void ApplyRateTag(ShipmentEntity shipmentEntity, object result) => 
			shipmentEntity.IParcel.Service = ConvertToInt(result);

		/// <summary>
		/// Gets the state of the shipment entity
		/// </summary>
		protected EntityState GetEntityState(ShipmentEntity shipmentEntity) => 
			shipmentEntity.IParcel.Fields.State;

		/// <summary>
		/// Gets the packages off the shipment entity
		/// </summary>
		protected IList<IParcelPackageEntity> GetPackages(ShipmentEntity shipmentEntity) => 
			shipmentEntity.IParcel.Packages;

		/// <summary>
		/// Gets the ID of the package entity
		/// </summary>
		protected long GetPackageId(IParcelPackageEntity packageEntity) => 
			packageEntity.IParcelPackageID;

		/// <summary>
		/// Sets the ID of the package entity
		/// </summary>
		protected void SetPackageId(IParcelPackageEntity packageEntity, long value) => 
			packageEntity.IParcelPackageID = value;

		/// <summary>
		/// Gets the username of the account
		/// </summary>
		protected override string GetAccountDescription(IParcelAccountEntity iParcelAccountEntity) => 
			iParcelAccountEntity.Username;
	}
}
