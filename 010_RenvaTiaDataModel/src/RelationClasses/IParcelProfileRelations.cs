using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IParcelProfile. 
	/// </summary>
	public class IParcelProfileRelations
	{
		/// <summary>
		/// Gets all relations of the IParcelProfileEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns></returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{	ShippingProfileEntityUsingShippingProfileID
				};	
		}
	
		#region Class Property Declarations
		/// <summary>
		/// Returns a new IEntityRelation object, between IParcelProfileEntity and ShippingProfileEntity over the 1:1 relation they have, using the relation between the fields:
		/// IParcelProfile.ShippingProfileID - ShippingProfile.ShippingProfileID
		/// </summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				const int gg = 8;
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, NullEntity.b("", gg), false);
				toReturn.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, IParcelProfileFields.ShippingProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", gg), false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.b("", gg), true);
				return toReturn;
			}
		}
		#endregion

		/// <summary>
		/// Returns the IEntityRelation object to use for a hierarchical related entity with given type. Is empty by default but can be overridden
		/// by derived classes. 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the IEntityRelation instance to use for a subtype relation, returns null if no subtype releation is present for the specified type</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// Gets the IEntityRelation instance which can be used to get an instance of the supertype of this instance. Is empty by default but can be overridden
		///  by derived classes. 
		/// </summary>
		/// <returns>IEntityRelation which represents the supertype relation for this type, or null if this type is not a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class IParcelProfileRelationCache
	{
		internal static readonly IEntityRelation ShippingProfileEntityRelation = new IParcelProfileRelations().ShippingProfileEntityUsingShippingProfileID;
	}
}
