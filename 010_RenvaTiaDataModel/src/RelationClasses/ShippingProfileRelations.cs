using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShippingProfile.</summary>
	public partial class ShippingProfileRelations
	{
		/// <summary>Gets all relations of the ShippingProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.AsendiaProfileEntityUsingShippingProfileID, this.BestRateProfileEntityUsingShippingProfileID, this.DhlEcommerceProfileEntityUsingShippingProfileID, this.FedExProfileEntityUsingShippingProfileID, this.OnTracProfileEntityUsingShippingProfileID, this.OtherProfileEntityUsingShippingProfileID, this.PostalProfileEntityUsingShippingProfileID, this.UpsProfileEntityUsingShippingProfileID, this.IParcelProfileEntityUsingShippingProfileID, this.DhlExpressProfileEntityUsingShippingProfileID, this.PackageProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and AsendiaProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation AsendiaProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "AsendiaProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, AsendiaProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and BestRateProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation BestRateProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "BestRateProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, BestRateProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and DhlEcommerceProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation DhlEcommerceProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "DhlEcommerceProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, DhlEcommerceProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and FedExProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation FedExProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "FedExProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, FedExProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and OnTracProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation OnTracProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "OnTracProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, OnTracProfileFields.ShippingProfileID);
				// the OnTrac part's own key ProfileID (primary and foreign key in the shipped field info, set by its key constructor)
				// is the shipping profile's key too, as the postal part's
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, OnTracProfileFields.ProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and OtherProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation OtherProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "OtherProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, OtherProfileFields.ShippingProfileID);
				// the Other part's own key ProfileID (set by its key constructor) is the shipping profile's key too, as the OnTrac part's
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, (EntityField2)FactoryClasses.EntityFieldFactory.Create(OtherProfileFieldIndex.ProfileID));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and PostalProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation PostalProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "PostalProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, PostalProfileFields.ShippingProfileID);
				// the postal profile's own key ProfileID (primary and foreign key in the shipped field info, set by its key
				// constructor) is the shipping profile's key too, so a new postal part saved with its profile gets it
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, (EntityField2)FactoryClasses.EntityFieldFactory.Create(PostalProfileFieldIndex.ProfileID));
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and UpsProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation UpsProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "UpsProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, UpsProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and IParcelProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation IParcelProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "IParcelProfile", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, IParcelProfileFields.ParcelProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and DhlExpressProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation DhlExpressProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "DhlExpress", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, DhlExpressProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingProfileEntity and PackageProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation PackageProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Packages", true);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, PackageProfileFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
