namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity objects of type ChannelAdvisorOrderEntity. This is one of the two factory classes responsible for creation of entity objects, the other one being the EntityFactory.<br/><br/>
	/// The AdapterFactory is used to create Adapter objects for entities.<br/><br/>	
	/// Using a factory for entity creation allows classes to deal with instances of interfaces pointing to (sub)type instances.<br/><br/>
	/// You can obtain an instance of this factory from the Data.Model.FactoryClasses namespace . Using the returned IEntityFactory instance you can then produce IEntity instances.
	/// </summary>
	[global::System.Serializable]
	public class ChannelAdvisorOrderEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ChannelAdvisorOrderEntity>
	{
		/// <summary>Creates an entity of type 'ChannelAdvisorOrderEntity'</summary>
		/// <param name="fields">The fields.</param>
		/// <returns>object of type ChannelAdvisorOrderEntity</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ChannelAdvisorOrderEntity(fields);
		}
	}
}
