using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

using ValidatorBase=SD.LLBLGen.Pro.ORMSupportClasses.ValidatorBase;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ServerMessageSignoff'.<br/><br/></summary>
	[Serializable]
	public partial class ServerMessageSignoffEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IServerMessageSignoffEntity
	{
		private ServerMessageEntity _serverMessage;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the instance CTor is executed.</summary>
		static ServerMessageSignoffEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServerMessageSignoffEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_serverMessage = (ServerMessageEntity)info.GetValue("_serverMessage", typeof(ServerMessageEntity));
				if(_serverMessage!=null)
				{
					_serverMessage.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ServerMessage":
					ServerMessage = (ServerMessageEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoServerMessage()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ServerMessageFields.ServerMessageID == ServerMessageID);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for instantiating this type of entity.</summary>
		/// <remarks>Used by the entity factory cache</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServerMessageSignoffEntityFactory));	
		}
		
		/// <summary> Adds the member entity collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToEntityCollectionQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets from the queue specified the member entity collection it has to process.</summary>
		/// <param name="collectionsQueue">Queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromEntityCollectionQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has the MemberEntityCollections populated with 1 or more elements.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollection
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the collections queue needed for fetching an entire object graph for this entity.</summary>
		/// <param name="collectionsQueue">Collections queue to add the collections to.</param>
		/// <param name="requiredQueue">Bit array which contains marks for each collection, if true, the collection has to be included in the fetch. If null, all relations are followed.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns the relations of this entity. These relations are NOT the relations needed to fetch a graph, but the relations of the entity itself.</summary>
		/// <returns>RelationCollection with the relations of the field</returns>
		/// <remarks>Won't return related entities!</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
			
		/// <summary>Returns the relations of this entity. These relations are NOT the relations needed to fetch a graph, but the relations of the entity itself.</summary>
		/// <returns>RelationCollection with the relations of the field</returns>
		/// <remarks>Won't return related entities!</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ServerMessage":
					toReturn.Add(Relations.ServerMessageEntityUsingServerMessageID);
					break;
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
#if !CF

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any single-sided relation</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName) {
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			if(propertyName == null) {
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
#endif
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which looks into this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ServerMessage":
					SetupSyncServerMessage(relatedEntity);
					break;
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Unsets the related entity property. No event is raised when the entity is set to null.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property mapped onto the related entity's property which looks into this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the related entity that a related entity is set to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ServerMessage":
					DesetupSyncServerMessage(false, true);
					break;
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a filled list of all the dependingRelations for this entity, a depending relation is a relation through which this entity isn't read in from the DB.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a filled list of all the dependentRelations for this entity, a dependent relation is a relation through which this entity is read in from the DB.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_serverMessage!=null)
			{
				toReturn.Add(_serverMessage);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

#if !CF
		/// <summary>Gets a list of all member entity collections (not the related entity collections) for this entity, a member entity collection is a collection which is member and thus populated through this entity,
		/// a related entity collection is populated through a related entity's member collection</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
#endif

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_serverMessage", (!this.MarkedForDeletion?_serverMessage:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ServerMessageSignoffEntity.</summary>
		/// <returns>a list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ServerMessageSignoffRelations().GetAllRelations();
		}

		/// <summary>Performs the desync setup when an FK field has been set. Is used when for example a related entity is saved and the PK values of that entity have been updated on
		/// the related entity.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ServerMessageSignoffFieldIndex)fieldIndex)
			{
				case ServerMessageSignoffFieldIndex.ServerMessageID:
					DesetupSyncServerMessage(true, false);
					break;
				case ServerMessageSignoffFieldIndex.ComputerID:
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets all related data objects, by name. This is a multi-usage method.</summary>
		/// <returns>A Dictionary (string, object) with per included (used) related data object (1:1 and 1:n) the related data object or a Dictionary (string, object) in case of an n:1 related data object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ServerMessage", _serverMessage);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerMessageSignoffID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerMessageID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComputerID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dismissed", fieldHashtable);
		}

		/// <summary>Sets the sync logic for member _serverMessage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncServerMessage(IEntityCore relatedEntity)
		{
			if(_serverMessage!=relatedEntity)
			{		
				DesetupSyncServerMessage(true, true);
				_serverMessage = (ServerMessageEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_serverMessage, new PropertyChangedEventHandler( OnServerMessagePropertyChanged ), "ServerMessage", RenvaTia.Data.Model.RelationClasses.StaticServerMessageSignoffRelations.ServerMessageEntityUsingServerMessageIDStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Desets the sync logic for member _serverMessage</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncServerMessage(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _serverMessage, new PropertyChangedEventHandler( OnServerMessagePropertyChanged ), "ServerMessage", RenvaTia.Data.Model.RelationClasses.StaticServerMessageSignoffRelations.ServerMessageEntityUsingServerMessageIDStatic, true, signalRelatedEntity, "ServerMessageSignoff", resetFKFields, new int[] { (int)ServerMessageSignoffFieldIndex.ServerMessageID } );		
			_serverMessage = null;
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnServerMessagePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity instance</summary>
		/// <param name="validator">The IValidator instance to use to validate saves. If null, no validation will take place.</param>
		/// <param name="fields">IEntityFields2 instance to use as the Fields collection. If null, a normal set of entity fields will be created</param>
		/// <exception cref="T:System.ArgumentException">When validator is not an instance of the same type as the validator created by a call to CreateValidator().</exception>
		/// <exception cref="T:System.ArgumentException">When fields is not a same-type instance as a call to CreateFields() would return</exception>
		private void Initialize(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations




		/// <summary> Gets the RenvaTia.Data.Model.RelationClasses.ServerMessageSignoffRelations object so that it can be used to create static predicate filters on this entity through a relation object.</summary>
		public static RenvaTia.Data.Model.RelationClasses.ServerMessageSignoffRelations Relations {
			get { return new RenvaTia.Data.Model.RelationClasses.ServerMessageSignoffRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements used to eagerly fetch entity collections which are mapped by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathServerMessage
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ServerMessageEntityFactory))), (IEntityRelation)GetRelationsForField("ServerMessage")[0], (int)RenvaTia.Data.Model.EntityType.ServerMessageSignoffEntity, (int)RenvaTia.Data.Model.EntityType.ServerMessageEntity, 0, null, null, null, null, "ServerMessage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertiesGetLogic
			get { return CustomProperties;}
			//__LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsCustomPropertiesGetLogic
			get { return FieldsCustomProperties;}
			//__LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>The ServerMessageSignoffID property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."ServerMessageSignoffID".<br/>Table field type characteristics (type, précision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 ServerMessageSignoffID
		{
			get { return (System.Int64)GetValue((int)ServerMessageSignoffFieldIndex.ServerMessageSignoffID, true); }
			set	{ SetValue((int)ServerMessageSignoffFieldIndex.ServerMessageSignoffID, value); }
		}
		/// <summary>The RowVersion property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."RowVersion".<br/>Table field type characteristics (type, précision, scale, length): Timestamp, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ServerMessageSignoffFieldIndex.RowVersion, true); }
		}
		/// <summary>The ServerMessageID property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."ServerMessageID".<br/>Table field type characteristics (type, précision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 ServerMessageID
		{
			get { return (System.Int64)GetValue((int)ServerMessageSignoffFieldIndex.ServerMessageID, true); }
			set	{ SetValue((int)ServerMessageSignoffFieldIndex.ServerMessageID, value); }
		}
		/// <summary>The UserID property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."UserID".<br/>Table field type characteristics (type, précision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 UserID
		{
			get { return (System.Int64)GetValue((int)ServerMessageSignoffFieldIndex.UserID, true); }
			set	{ SetValue((int)ServerMessageSignoffFieldIndex.UserID, value); }
		}
		/// <summary>The ComputerID property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."ComputerID".<br/>Table field type characteristics (type, précision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 ComputerID
		{
			get { return (System.Int64)GetValue((int)ServerMessageSignoffFieldIndex.ComputerID, true); }
			set	{ SetValue((int)ServerMessageSignoffFieldIndex.ComputerID, value); }
		}
		/// <summary>The Dismissed property of the Entity ServerMessageSignoff<br/><br/></summary>
		/// <remarks>Mapped on table field: "ServerMessageSignoff"."Dismissed".<br/>Table field type characteristics (type, précision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.DateTime Dismissed
		{
			get { return (System.DateTime)GetValue((int)ServerMessageSignoffFieldIndex.Dismissed, true); }
			set	{ SetValue((int)ServerMessageSignoffFieldIndex.Dismissed, value); }
		}
		/// <summary>Gets / sets related entity of type 'ServerMessageEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMemberAttribute()]
		public virtual ServerMessageEntity ServerMessage
		{
			get { return _serverMessage; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncServerMessage(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ServerMessageSignoff", "ServerMessage", _serverMessage, true);
				}
			}
		}

		/// <summary>Checks whether this entity is an Inheritance hierarchy root entity, ergo, if it will be the root of a TargetPerEntity typed entity hierarchy</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Checks if this entity is a subtype in an inheritance hierarchy. If so, it will return false.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)RenvaTia.Data.Model.EntityType.ServerMessageSignoffEntity; } 
		}
		RenvaTia.Data.Model.EntityInterfaces.IServerMessageEntity RenvaTia.Data.Model.EntityInterfaces.IServerMessageSignoffEntity.ServerMessage { get { return ServerMessage; } }

		#endregion
		
		#region Custom Entity code
		public virtual RenvaTia.Data.Model.EntityInterfaces.IServerMessageSignoffEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}

		public virtual RenvaTia.Data.Model.EntityInterfaces.IServerMessageSignoffEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IServerMessageSignoffEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyServerMessageSignoffEntity(this, objectMap);
			}
		}

		#endregion

		public static class MemberNames
		{
			public static readonly string ServerMessage = "ServerMessage";
		}

	}
}
