using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AmazonSWAShipment'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class AmazonSWAShipmentEntity : CommonEntityBase, IAmazonSWAShipmentEntity
	{
		private ShipmentEntity _shipment;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor</summary>
		static AmazonSWAShipmentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>All custom properties</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>All field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Deserialization constructor.</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">Context object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AmazonSWAShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._shipment = (ShipmentEntity)info.GetValue("_shipment", typeof(ShipmentEntity));
				if(this._shipment!=null)
				{
					this._shipment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets up the desynchronized setup of the foreign key field, only with references and the foreign key field value has changed.</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			AmazonSWAShipmentFieldIndex fieldIndexEnum = (AmazonSWAShipmentFieldIndex)fieldIndex;
						switch(fieldIndexEnum)
			{
				case AmazonSWAShipmentFieldIndex.ShipmentID:
					DesetupSyncShipment(true, false);
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Shipment":
					this.Shipment = (ShipmentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AmazonSWAShipmentEntity.GetRelationsForFieldOfTypeStatic(fieldName);
		}

		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Shipment":
					relations.Add(AmazonSWAShipmentEntity.Relations.ShipmentEntityUsingShipmentID);
					break;
			}
			return relations;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">Name of the field which represents the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Shipment":
					SetupSyncShipment(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. If this property contains an entity, this entity will
		/// be removed from that property.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field which represents the relation</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Shipment":
					DesetupSyncShipment(false, true);
					break;
				default:
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._shipment!=null)
			{
				toReturn.Add(this._shipment);
			}
			return toReturn;
		}
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization of the related entity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_shipment", MarkedForDeletion ? null : this._shipment);
			}
			base.GetObjectData(info, context);
		}


		#region Class Property Declarations
		
		/// <summary>Names of the related entity members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Shipment</summary>
			public static readonly string Shipment;
			static MemberNames()
			{
				Shipment = "Shipment";
			}
		}

				
		#region Custom Properties
		/// <summary>Creates a new relation instance which represents the relation the targeted entity (the entity this Entity instance represents) has with the target of the relation. 
		/// This method is mainly to be used by the LLBLGen Pro runtime, however it can also be used by code using this generated code.</summary>
		/// <returns>A new relation instance.</returns>
		public static AmazonSWAShipmentRelations Relations { get { return new AmazonSWAShipmentRelations(); } }

		/// <summary>Returns a prefetch path element which you can add to a prefetch path instance to instruct the Fetch() methods to prefetch an N:1 related entity named  'Shipment'. This related entity will be 
		/// embedded into this entity.</summary>
		/// <returns>/// the PrefetchPathElement2 instance to create the path </returns>
		public static IPrefetchPathElement2 PrefetchPathShipment { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ShipmentEntityFactory))), (IEntityRelation)AmazonSWAShipmentEntity.GetRelationsForFieldOfTypeStatic("Shipment")[0], (int)RenvaTia.Data.Model.EntityType.AmazonSWAShipmentEntity, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, 0, null, null, null, null, "Shipment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		#endregion

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.AmazonSWAShipmentEntity; }
		}

		#endregion

		#region Custom Entity code

		#region General custom property handling

		/// <summary>All custom properties</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>All field custom properties</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#region Custom Properties
		/// <summary> The ShipmentID property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."ShipmentID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 ShipmentID
		{
			get { return (System.Int64)GetValue((int)AmazonSWAShipmentFieldIndex.ShipmentID, true); }
			set { SetValue((int)AmazonSWAShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary> The AmazonSWAAccountID property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."AmazonSWAAccountID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 AmazonSWAAccountID
		{
			get { return (System.Int64)GetValue((int)AmazonSWAShipmentFieldIndex.AmazonSWAAccountID, true); }
			set { SetValue((int)AmazonSWAShipmentFieldIndex.AmazonSWAAccountID, value); }
		}

		/// <summary> The Service property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."Service".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int32 Service
		{
			get { return (System.Int32)GetValue((int)AmazonSWAShipmentFieldIndex.Service, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.Service, value); }
		}

		/// <summary> The RequestedLabelFormat property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."RequestedLabelFormat".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int32 RequestedLabelFormat
		{
			get { return (System.Int32)GetValue((int)AmazonSWAShipmentFieldIndex.RequestedLabelFormat, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary> The DalvaVelLabelID property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DalvaVelLabelID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.String DalvaVelLabelID
		{
			get { return (System.String)GetValue((int)AmazonSWAShipmentFieldIndex.DalvaVelLabelID, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DalvaVelLabelID, value); }
		}

		/// <summary> The DimsProfileID property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsProfileID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 DimsProfileID
		{
			get { return (System.Int64)GetValue((int)AmazonSWAShipmentFieldIndex.DimsProfileID, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary> The DimsLength property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsLength".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Double DimsLength
		{
			get { return (System.Double)GetValue((int)AmazonSWAShipmentFieldIndex.DimsLength, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary> The DimsWidth property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsWidth".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Double DimsWidth
		{
			get { return (System.Double)GetValue((int)AmazonSWAShipmentFieldIndex.DimsWidth, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary> The DimsHeight property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsHeight".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Double DimsHeight
		{
			get { return (System.Double)GetValue((int)AmazonSWAShipmentFieldIndex.DimsHeight, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary> The DimsAddWeight property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsAddWeight".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Boolean DimsAddWeight
		{
			get { return (System.Boolean)GetValue((int)AmazonSWAShipmentFieldIndex.DimsAddWeight, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary> The DimsWeight property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."DimsWeight".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Double DimsWeight
		{
			get { return (System.Double)GetValue((int)AmazonSWAShipmentFieldIndex.DimsWeight, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary> The InsuranceValue property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."InsuranceValue".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Decimal InsuranceValue
		{
			get { return (System.Decimal)GetValue((int)AmazonSWAShipmentFieldIndex.InsuranceValue, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary> The Insurance property of the Entity AmazonSWAShipment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonSWAShipment"."Insurance".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[DataMemberAttribute()]
		public virtual System.Boolean Insurance
		{
			get { return (System.Boolean)GetValue((int)AmazonSWAShipmentFieldIndex.Insurance, true); }
			set	{ SetValue((int)AmazonSWAShipmentFieldIndex.Insurance, value); }
		}

		/// <summary> Gets / sets related entity of type 'ShipmentEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[DataMemberAttribute()]
		[Browsable(true)]
		public virtual ShipmentEntity Shipment
		{
			get { return _shipment; }
			set { SetSingleRelatedEntityNavigator(value, "Shipment", "AmazonSWA", _shipment, false); }
		}
		IShipmentEntity IAmazonSWAShipmentEntity.Shipment
		{
			get { return Shipment; }
		}
		#endregion
		#region LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Returns a IAmazonSWAShipmentEntity instance that represents a read-only clone of this entity</summary>
		/// <returns>the read-only clone of this entity.</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IAmazonSWAShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Returns a IAmazonSWAShipmentEntity instance that represents a read-only clone of this entity</summary>
		/// <param name="objectMap">objectMap</param>
		/// <returns>the read-only clone of this entity.</returns>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IAmazonSWAShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IAmazonSWAShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyAmazonSWAShipmentEntity(this, objectMap);
		}
		
		#endregion
		#endregion // Custom Entity code

		#region Implementing methods from CommonEntityBase

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSWAShipmentEntityFactory));
		}

		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
		}
		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch
		/// the related entity of type 'Shipment' to this entity.</summary>
		/// <returns>Ready to use RelationPredicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShipment()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShipmentFields.ShipmentID, null, ComparisonOperator.Equal, this.ShipmentID));
		
			return bucket;
		}


		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new AmazonSWAShipmentRelations().GetAllRelations();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AmazonSWAShipmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}		

		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Shipment", _shipment);
			return toReturn;
		}
		#region Custom Property Hashtable Setup

		/// <summary> Sets up the property customproperty hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmazonSWAAccountID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Service", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestedLabelFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalvaVelLabelID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsWidth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsHeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsAddWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InsuranceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Insurance", fieldHashtable);
		}
		#endregion
		/// <summary>Removes the sync logic for member _shipment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Unused; the foreign key fields are never reset because they are part of the primary key.</param>
		private void DesetupSyncShipment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _shipment, new PropertyChangedEventHandler( OnShipmentPropertyChanged ), "Shipment", AmazonSWAShipmentEntity.Relations.ShipmentEntityUsingShipmentID, true, signalRelatedEntity, "AmazonSWAShipment", false, new int[] { (int)AmazonSWAShipmentFieldIndex.ShipmentID } );
			_shipment = null;
		}
	
		/// <summary>setups the sync logic for member _shipment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncShipment(IEntityCore relatedEntity)
		{
			if(_shipment!= relatedEntity)
			{
				DesetupSyncShipment(true, true);
				_shipment = (ShipmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _shipment, new PropertyChangedEventHandler( OnShipmentPropertyChanged ), "Shipment", AmazonSWAShipmentEntity.Relations.ShipmentEntityUsingShipmentID, true, new string[] {}  );
			}
		}

		/// <summary> Private Sub for OnPropertyChanged of member entity which fires when a property inside that member entity changes.</summary>
		private void OnShipmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
		}
		#endregion
	}
}
