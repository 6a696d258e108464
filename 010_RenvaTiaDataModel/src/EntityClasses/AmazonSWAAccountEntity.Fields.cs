// The AmazonSWAAccountEntity fields its FieldIndex enum and interface name but its class lacked.

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class AmazonSWAAccountEntity
	{
		/// <summary> The AmazonOrderID property of the Entity AmazonSWAAccount</summary>
		public virtual byte[] AmazonOrderID
		{
			get { return (byte[])GetValue((int)AmazonSWAAccountFieldIndex.AmazonOrderID, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.AmazonOrderID, value); }
		}

		/// <summary> The AmazonSWAProfileID property of the Entity AmazonSWAAccount</summary>
		public virtual long AmazonSWAProfileID
		{
			get { return (long)GetValue((int)AmazonSWAAccountFieldIndex.AmazonSWAProfileID, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.AmazonSWAProfileID, value); }
		}

		/// <summary> The CarrierCode property of the Entity AmazonSWAAccount</summary>
		public virtual string CarrierCode
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.CarrierCode, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.CarrierCode, value); }
		}

		/// <summary> The CarrierName property of the Entity AmazonSWAAccount</summary>
		public virtual string CarrierName
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.CarrierName, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.CarrierName, value); }
		}

		/// <summary> The CarrierService property of the Entity AmazonSWAAccount</summary>
		public virtual string CarrierService
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.CarrierService, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.CarrierService, value); }
		}

		/// <summary> The Height property of the Entity AmazonSWAAccount</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.Height, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.Height, value); }
		}

		/// <summary> The IncludeDeliveryConfirmation property of the Entity AmazonSWAAccount</summary>
		public virtual string IncludeDeliveryConfirmation
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.IncludeDeliveryConfirmation, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.IncludeDeliveryConfirmation, value); }
		}

		/// <summary> The IncludeInsurance property of the Entity AmazonSWAAccount</summary>
		public virtual string IncludeInsurance
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.IncludeInsurance, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.IncludeInsurance, value); }
		}

		/// <summary> The Length property of the Entity AmazonSWAAccount</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.Length, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.Length, value); }
		}

		/// <summary> The PackageType property of the Entity AmazonSWAAccount</summary>
		public virtual string PackageType
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.PackageType, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.PackageType, value); }
		}

		/// <summary> The ShippingServiceId property of the Entity AmazonSWAAccount</summary>
		public virtual string ShippingServiceId
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceId, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceId, value); }
		}

		/// <summary> The ShippingServiceOfferID property of the Entity AmazonSWAAccount</summary>
		public virtual string ShippingServiceOfferID
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceOfferID, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceOfferID, value); }
		}

		/// <summary> The ShippingServiceOptionsID property of the Entity AmazonSWAAccount</summary>
		public virtual string ShippingServiceOptionsID
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceOptionsID, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.ShippingServiceOptionsID, value); }
		}

		/// <summary> The Weight property of the Entity AmazonSWAAccount</summary>
		public virtual string Weight
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.Weight, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.Weight, value); }
		}

		/// <summary> The Width property of the Entity AmazonSWAAccount</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)AmazonSWAAccountFieldIndex.Width, true); }
			set	{ SetValue((int)AmazonSWAAccountFieldIndex.Width, value); }
		}
	}
}
