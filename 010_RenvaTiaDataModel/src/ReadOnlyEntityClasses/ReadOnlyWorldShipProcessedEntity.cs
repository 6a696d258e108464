using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a WorldShipProcessedEntity.</summary>
	[Serializable]
	public partial class ReadOnlyWorldShipProcessedEntity : IWorldShipProcessedEntity
	{
		internal protected ReadOnlyWorldShipProcessedEntity(IWorldShipProcessedEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			WorldShipProcessedID = source.WorldShipProcessedID;
			FormType = source.FormType;
			FormGroupId = source.FormGroupId;
			FormVersion = source.FormVersion;
			FormDisplayed = source.FormDisplayed;
			FormPrinted = source.FormPrinted;
			PromptForFormCompletion = source.PromptForFormCompletion;
			EmailFormToShipper = source.EmailFormToShipper;
			EmailFormToUPS = source.EmailFormToUPS;
			FaxFormToShipper = source.FaxFormToShipper;
			FaxFormToUPS = source.FaxFormToUPS;
			PostDataFormToUPS = source.PostDataFormToUPS;
			ActualWeight = source.ActualWeight;
			BilledWeight = source.BilledWeight;
			TransactionId = source.TransactionId;
			ShipmentId = source.ShipmentId;
			StatusMessage = source.StatusMessage;
		}

		public long WorldShipProcessedID { get; }
		public string FormType { get; }
		public byte[] FormGroupId { get; }
		public double FormVersion { get; }
		public double FormDisplayed { get; }
		public string FormPrinted { get; }
		public string PromptForFormCompletion { get; }
		public string EmailFormToShipper { get; }
		public string EmailFormToUPS { get; }
		public string FaxFormToShipper { get; }
		public System.Nullable<double> FaxFormToUPS { get; }
		public string PostDataFormToUPS { get; }
		public string ActualWeight { get; }
		public string BilledWeight { get; }
		public string TransactionId { get; }
		public string ShipmentId { get; }
		public System.Nullable<long> StatusMessage { get; }

		public IWorldShipProcessedEntity AsReadOnly() => this;
		public IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
