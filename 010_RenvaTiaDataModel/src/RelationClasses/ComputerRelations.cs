using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Computer.</summary>
	public partial class ComputerRelations
	{
		/// <summary>Gets all relations of the ComputerEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ServiceStatusEntityUsingComputerID };
		}

		/// <summary>Returns a new IEntityRelation object, between ComputerEntity and ServiceStatusEntity over ComputerID.</summary>
		public virtual IEntityRelation ServiceStatusEntityUsingComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ServiceStatus", true);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, ServiceStatusFields.ComputerID);
				return relation;
			}
		}

	}
}
