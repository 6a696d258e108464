using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ServiceStatus.</summary>
	public partial class ServiceStatusRelations
	{
		/// <summary>Gets all relations of the ServiceStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ComputerEntityUsingComputerID };
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceStatusEntity and ComputerEntity over the m:1 relation they have, using the relation between the fields: ServiceStatus.ComputerID - Computer.ComputerID</summary>
		public virtual IEntityRelation ComputerEntityUsingComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Computer", false);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, ServiceStatusFields.ComputerID);
				return relation;
			}
		}
	}
}
