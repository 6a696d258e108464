namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the default relations of the entity. </summary>
	public class PermissionRelations
	{	
		#region Class Constructor
		/// <summary>Initializes a new instance of the <see cref="PermissionRelations"/> class.</summary>
		public PermissionRelations()
		{
		}
		#endregion

		/// <summary>Returns all the available relations in this factory</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.UserEntityUsingUserID);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and UserEntity over the 1:1 relation they have, using the relation between the fields: Permission.UserID - User.UserID (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserID
		{
			get
			{
				int stringKey = 16;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", stringKey), false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(RenvaTia.Data.Model.HelperClasses.UserFields.UserID, RenvaTia.Data.Model.HelperClasses.PermissionFields.UserID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", stringKey), false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", stringKey), true);
				return relation;
			}
		}

		/// <summary>Gets the sub type relation for the given sub type entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the super type relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static RenvaTiaEntityRelationFactory class for more efficient static access</summary>
	internal static class PermissionRelationSet
	{
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserRelation = new PermissionRelations().UserEntityUsingUserID;
	}
}
