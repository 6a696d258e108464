using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ScanFormBatch.</summary>
	public partial class ScanFormBatchRelations
	{
		/// <summary>Gets all relations of the ScanFormBatchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.EndiciaScanFormEntityUsingScanFormBatchID, this.EndiciaShipmentEntityUsingScanFormBatchID, this.UspsScanFormEntityUsingScanFormBatchID, this.UspsShipmentEntityUsingScanFormBatchID };
		}

		/// <summary>Returns a new IEntityRelation object, between ScanFormBatchEntity and EndiciaScanFormEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation EndiciaScanFormEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "EndiciaScanForm", true);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, EndiciaScanFormFields.ScanFormBatchID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScanFormBatchEntity and EndiciaShipmentEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation EndiciaShipmentEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "EndiciaShipment", true);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, EndiciaShipmentFields.ScanFormBatchID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScanFormBatchEntity and UspsScanFormEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation UspsScanFormEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UspsScanForm", true);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, UspsScanFormFields.ScanFormBatchID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScanFormBatchEntity and UspsShipmentEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation UspsShipmentEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UspsShipment", true);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, UspsShipmentFields.ScanFormBatchID);
				return relation;
			}
		}

	}
}
