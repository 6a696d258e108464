using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Template.</summary>
	public partial class TemplateRelations
	{
		/// <summary>Gets all relations of the TemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.TemplateUserSettingsEntityUsingTemplateID, this.TemplateComputerSettingsEntityUsingTemplateID, this.TemplateStoreSettingsEntityUsingTemplateID };
		}


		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateUserSettingsEntity over TemplateID.</summary>
		public virtual IEntityRelation TemplateUserSettingsEntityUsingTemplateID => OneToMany("TemplateUserSettings", TemplateUserSettingsFields.TemplateID);

		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateComputerSettingsEntity over TemplateID.</summary>
		public virtual IEntityRelation TemplateComputerSettingsEntityUsingTemplateID => OneToMany("TemplateComputerSettings", TemplateComputerSettingsFields.TemplateID);

		/// <summary>Returns a new IEntityRelation object, between TemplateEntity and TemplateStoreSettingsEntity over TemplateID.</summary>
		public virtual IEntityRelation TemplateStoreSettingsEntityUsingTemplateID => OneToMany("TemplateStoreSettings", TemplateStoreSettingsFields.TemplateID);

		static IEntityRelation OneToMany(string mappedName, EntityField2 fkField)
		{
			EntityRelation relation = new EntityRelation(RelationType.OneToMany, mappedName, true);
			relation.AddEntityFieldPair(TemplateFields.TemplateID, fkField);
			return relation;
		}
	}
}
