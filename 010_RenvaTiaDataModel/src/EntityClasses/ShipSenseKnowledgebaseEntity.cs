using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;


namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ShipSenseKnowledgebase'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class ShipSenseKnowledgebaseEntity : CommonEntityBase, IShipSenseKnowledgebaseEntity
	{
		#region Class Member Declarations
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ShipSenseKnowledgebaseEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShipSenseKnowledgebaseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Properties
		/// <summary>Sets the related entity property to the entity specified. If the property is not found, the call is passed on.</summary>
		/// <param name="propertyName">The name of the 1:1 to set the referenced entity in.</param>
		/// <param name="entity">The entity to set as the related entity to the entity referenced.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the targeted field</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ShipSenseKnowledgebaseEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if one or more navigators in the entity have a reference set. The optional properties
		/// specified in propertyName are skipped. Overriden by classes with navigators</summary>
		/// <param name="propertyName">The property to skip in the check.</param>
		/// <returns>true if a reference was set in any of the navigators, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRefsSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfRefsSet > 0 ? true : base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the specified value. If the property is not settable this call is ignored.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the specified value. If the property is not settable this call is silently ignored.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities, contained in this entity and below (so
		/// entities referenced by this entity and their entities etc.), which are marked as New, Edited or Deleted.</summary>
		/// <returns>List with dirty (IsDirty() = true) entities, which have to be saved prior to saving this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which directly depend on this entity and have to be fetched and saved afterwards.</summary>
		/// <returns>List with unsaved entities (IsNew() = true) which are depending on this entity and have to be saved afterwards</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections, contained in this entity and below (so entity collections referenced by this entity and their entities etc</summary>
		/// <returns>List with dirty (IsDirty() = true) entity collections, which have to be saved prior to saving this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion


		/// <summary>ISerializable member. Uses the base class' implementation to serialize this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			switch(SerializationHelper.Optimization)
			{
				default:
					base.GetObjectData(info, context);
					break;
			}
		}


		#region Custom IEntity2 methods
		/// <summary>Creates and returns a collection containing all the relations which exist for this entity type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ShipSenseKnowledgebaseRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 object and returns it, for use in this entity class</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ShipSenseKnowledgebaseEntityFactory));
		}

		/// <summary>Adds the member collections which are T:EntityCollections to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the EntityCollection objects to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fills the passed in queue, which is empty, with all the EntityCollection objects referenced by this entity and below (so recursive over the graph defined by the EntityCollection member fields)</summary>
		/// <param name="collectionsQueue">The queue to fill with the EntityCollection objects.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether this entity has any EntityCollection member fields containing EntityCollection objects with data.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populate a queue with the EntityCollections which are used by this entity, if they're not yet set. </summary>
		/// <param name="collectionsQueue">Queue to put the EntityCollections in which have to be populated</param>
		/// <param name="requiredQueue">Queue to put the required values for the EntityCollections in.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects of this entity, keyed by name</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion
	}
}
