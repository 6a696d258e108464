using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Shipment.</summary>
	public partial class ShipmentRelations
	{
		/// <summary>Gets all relations of the ShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.AmazonSFPShipmentEntityUsingShipmentID, this.AmazonSWAShipmentEntityUsingShipmentID, this.AsendiaShipmentEntityUsingShipmentID, this.BestRateShipmentEntityUsingShipmentID, this.DhlEcommerceShipmentEntityUsingShipmentID, this.DhlExpressShipmentEntityUsingShipmentID, this.FedExShipmentEntityUsingShipmentID, this.IParcelShipmentEntityUsingShipmentID, this.InsurancePolicyEntityUsingShipmentID, this.OnTracShipmentEntityUsingShipmentID, this.OrderEntityUsingOrderID, this.OtherShipmentEntityUsingShipmentID, this.PostalShipmentEntityUsingShipmentID, this.ShipmentCustomsItemEntityUsingShipmentID, this.ShipmentReturnItemEntityUsingShipmentID, this.UpsShipmentEntityUsingShipmentID, this.ValidatedAddressEntityUsingConsumerID, this.ComputerEntityUsingProcessedComputerID, this.ComputerEntityUsingVoidedComputerID, this.UserEntityUsingProcessedUserID, this.UserEntityUsingVoidedUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and AmazonSFPShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation AmazonSFPShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "AmazonSFPShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, AmazonSFPShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and AmazonSWAShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation AmazonSWAShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "AmazonSWAShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, AmazonSWAShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and AsendiaShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation AsendiaShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "AsendiaShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, AsendiaShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and BestRateShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation BestRateShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "BestRateShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, BestRateShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and DhlEcommerceShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation DhlEcommerceShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "DhlEcommerceShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, DhlEcommerceShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and DhlExpressShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation DhlExpressShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "DhlExpressShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, DhlExpressShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and FedExShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation FedExShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "FedExShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, FedExShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and IParcelShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation IParcelShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "IParcelShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, IParcelShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and InsurancePolicyEntity over ShipmentID.</summary>
		public virtual IEntityRelation InsurancePolicyEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsurancePolicy", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, InsurancePolicyFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and OnTracShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation OnTracShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "OnTracShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, OnTracShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and OrderEntity over OrderID.</summary>
		public virtual IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderID, ShipmentFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and OtherShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation OtherShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OtherShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, OtherShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and PostalShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation PostalShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "PostalShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, PostalShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and ShipmentCustomsItemEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentCustomsItemEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ShipmentCustomsItem", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, ShipmentCustomsItemFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and ShipmentReturnItemEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentReturnItemEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ShipmentReturnItem", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, ShipmentReturnItemFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and UpsShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation UpsShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "UpsShipment", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, UpsShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and ValidatedAddressEntity over ConsumerID.</summary>
		public virtual IEntityRelation ValidatedAddressEntityUsingConsumerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ValidatedAddress", true);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, ValidatedAddressFields.ConsumerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and ComputerEntity over ProcessedComputerID.</summary>
		public virtual IEntityRelation ComputerEntityUsingProcessedComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ProcessedComputer", false);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, ShipmentFields.ProcessedComputerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and ComputerEntity over VoidedComputerID.</summary>
		public virtual IEntityRelation ComputerEntityUsingVoidedComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VoidedComputer", false);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, ShipmentFields.VoidedComputerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and UserEntity over ProcessedUserID.</summary>
		public virtual IEntityRelation UserEntityUsingProcessedUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ProcessedUser", false);
				relation.AddEntityFieldPair(UserFields.UserID, ShipmentFields.ProcessedUserID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShipmentEntity and UserEntity over VoidedUserID.</summary>
		public virtual IEntityRelation UserEntityUsingVoidedUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VoidedUser", false);
				relation.AddEntityFieldPair(UserFields.UserID, ShipmentFields.VoidedUserID);
				return relation;
			}
		}

	}
}
