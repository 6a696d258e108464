using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PostalShipment.</summary>
	public partial class PostalShipmentRelations
	{
		/// <summary>Gets all relations of the PostalShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShipmentEntityUsingShipmentID, this.UspsShipmentEntityUsingShipmentID, this.EndiciaShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between PostalShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Shipment", false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, PostalShipmentFields.ShipmentID);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PostalShipmentEntity and UspsShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation UspsShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Usps", true);
				relation.AddEntityFieldPair(PostalShipmentFields.ShipmentID, UspsShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostalShipmentEntity and EndiciaShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation EndiciaShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Endicia", true);
				relation.AddEntityFieldPair(PostalShipmentFields.ShipmentID, EndiciaShipmentFields.ShipmentID);
				return relation;
			}
		}
	}
}
