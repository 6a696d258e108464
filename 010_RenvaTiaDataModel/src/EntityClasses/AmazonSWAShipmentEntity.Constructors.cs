/*
 * Adds the constructors of AmazonSWAShipmentEntity. Each names the entity to the base and runs
 * InitClassEmpty with any given validator or fields, and the long overloads then store their
 * argument in ShipmentID, so new AmazonSWAShipmentEntity(9) has ShipmentID 9.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class AmazonSWAShipmentEntity
	{
		public AmazonSWAShipmentEntity() : base("AmazonSWAShipmentEntity") { InitClassEmpty(null, null); }
		public AmazonSWAShipmentEntity(IEntityFields2 fields) : base("AmazonSWAShipmentEntity") { InitClassEmpty(null, fields); }
		public AmazonSWAShipmentEntity(IValidator validator) : base("AmazonSWAShipmentEntity") { InitClassEmpty(validator, null); }
		public AmazonSWAShipmentEntity(long amazonSWAShipmentID) : this(amazonSWAShipmentID, null) { }
		public AmazonSWAShipmentEntity(long amazonSWAShipmentID, IValidator validator) : base("AmazonSWAShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = amazonSWAShipmentID; }
	}
}
