using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShipmentCustomsItem'.<br/><br/></summary>
	[Serializable]
	public partial class ShipmentCustomsItemEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IShipmentCustomsItemEntity
	{
		private ShipmentEntity _shipment;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static ShipmentCustomsItemEntity()
		{
			InitClassStaticMembers();
		}

		/// <summary>CTor</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShipmentCustomsItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._shipment = (ShipmentEntity)info.GetValue("aci", typeof(ShipmentEntity));
				if(this._shipment!=null)
				{
					this._shipment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(DeserializationHelper.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been modified.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ShipmentCustomsItemFieldIndex)fieldIndex)
			{
				case ShipmentCustomsItemFieldIndex.ShipmentID:
					DesetupSyncShipment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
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

		/// <summary>Returns the relations of this entity towards entities which are related to it through a m:1 relation (so via a RelatedEntityNavigator)</summary>
		/// <returns>Relations of this entity towards m:1 related entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations of this entity towards entities which are related to it through a m:1 relation (so via a RelatedEntityNavigator)</summary>
		/// <returns>Relations of this entity towards m:1 related entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Shipment":
					toReturn.Add(Relations.ShipmentEntityUsingShipmentID);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it &#10;			will check if the entity has any one way relatons</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be examined, or null to check if the entity has any&#10;			relation which is a one way relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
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

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property from.</param>
		/// <param name="fieldName">Name of the field.</param>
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

		/// <summary>Gets the related entities which depend on this entity, so they have to be saved after this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects entities this entity has to save first because they are referenced by this entity using an FK reference. These should be set by the sync logic with SetRelatedEntity/SetSingleRelatedEntityNavigator</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._shipment!=null)
			{
				toReturn.Add(this._shipment);
			}
			return toReturn;
		}

		/// <summary>Collects member collections related to this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the info object filled for serialization of the actual object instance by the actual serialization call, so made concrete here.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("aci", (!this.MarkedForDeletion?this._shipment:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ShipmentCustomsItemRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShipment()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShipmentFields.ShipmentID, null, ComparisonOperator.Equal, this.ShipmentID));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShipmentCustomsItemEntityFactory));
		}

		/// <summary>Adds this entity's releated member entities to the collectionsQueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the related member entities from the queue specified and sets them as new related entities to this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has any populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates entity collections needed as queues for recursive saving / deleting / fetching.</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections</param>
		/// <param name="requiredQueue">Queue to add info about which member entity collection is required</param>
		/// <remarks>These queues will be set back into the field depth object before recursion</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in instance variables</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Shipment", this._shipment);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ShipmentCustomsItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Initializes the MemberCollection Fields Info.</summary>
		private static void InitClassStaticMembers()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> toAdd;
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipmentCustomsItemID", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipmentID", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Quantity", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Weight", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitValue", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CountryOfOrigin", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedCode", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfPieces", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitPriceAmount", toAdd);
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SKU", toAdd);
		}

		/// <summary>Removes the sync logic for member _shipment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncShipment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( this._shipment, new PropertyChangedEventHandler( OnShipmentPropertyChanged ), "Shipment", RenvaTia.Data.Model.RelationClasses.ShipmentCustomsItemRelationCache.ShipmentCustomsItemRelation, true, signalRelatedEntity, "ShipmentCustomsItems", resetFKFields, new int[] { (int)ShipmentCustomsItemFieldIndex.ShipmentID } );
			this._shipment = null;
		}

		/// <summary> setups the sync logic for member _shipment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncShipment(IEntityCore relatedEntity)
		{
			if(this._shipment!=relatedEntity)
			{
				this.DesetupSyncShipment(true, true);
				this._shipment = (ShipmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( this._shipment, new PropertyChangedEventHandler( OnShipmentPropertyChanged ), "Shipment", RenvaTia.Data.Model.RelationClasses.ShipmentCustomsItemRelationCache.ShipmentCustomsItemRelation, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on referenced entities so they can be propagated to the client if we are dealing with model save.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnShipmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static ShipmentCustomsItemRelations Relations
		{
			get	{ return new ShipmentCustomsItemRelations(); }
		}
		
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Returns prefetch path elements for this entity, which can be used / added to other prefetch paths
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathShipment
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ShipmentEntityFactory))), (IEntityRelation)GetRelationsForField("Shipment")[0], (int)RenvaTia.Data.Model.EntityType.ShipmentCustomsItemEntity, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, 0, null, null, null, null, "Shipment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type</summary>
		/// <remarks>Used by VGCollectionView (Adapter) via PropertyDescriptors</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties for the fields of this entity.</summary>
		/// <remarks>Used by VGCollectionView (Adapter) via PropertyDescriptors</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		
		/// <summary>The custom properties for the fields of this entity.</summary>
		/// <remarks>Used by VGCollectionView (Adapter) via PropertyDescriptors</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ShipmentCustomsItemID property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."ShipmentCustomsItemID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, true</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ShipmentCustomsItemID { get { return (long)GetValue((int)ShipmentCustomsItemFieldIndex.ShipmentCustomsItemID, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.ShipmentCustomsItemID, value); }}

		/// <summary> The RowVersion property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Byte[] RowVersion { get { return (byte[])GetValue((int)ShipmentCustomsItemFieldIndex.RowVersion, true); } }
		
		/// <summary> The ShipmentID property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."ShipmentID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ShipmentID { get { return (long)GetValue((int)ShipmentCustomsItemFieldIndex.ShipmentID, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.ShipmentID, value); }}

		/// <summary> The Description property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Description { get { return (string)GetValue((int)ShipmentCustomsItemFieldIndex.Description, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.Description, value); }}

		/// <summary> The Quantity property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."Quantity".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double Quantity { get { return (double)GetValue((int)ShipmentCustomsItemFieldIndex.Quantity, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.Quantity, value); }}

		/// <summary> The Weight property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."Weight".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double Weight { get { return (double)GetValue((int)ShipmentCustomsItemFieldIndex.Weight, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.Weight, value); }}

		/// <summary> The UnitValue property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."UnitValue".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal UnitValue { get { return (decimal)GetValue((int)ShipmentCustomsItemFieldIndex.UnitValue, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.UnitValue, value); }}

		/// <summary> The CountryOfOrigin property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."CountryOfOrigin".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CountryOfOrigin { get { return (string)GetValue((int)ShipmentCustomsItemFieldIndex.CountryOfOrigin, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.CountryOfOrigin, value); }}

		/// <summary> The HarmonizedCode property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."HarmonizedCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String HarmonizedCode { get { return (string)GetValue((int)ShipmentCustomsItemFieldIndex.HarmonizedCode, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.HarmonizedCode, value); }}

		/// <summary> The NumberOfPieces property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."NumberOfPieces".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 NumberOfPieces { get { return (int)GetValue((int)ShipmentCustomsItemFieldIndex.NumberOfPieces, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.NumberOfPieces, value); }}

		/// <summary> The UnitPriceAmount property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."UnitPriceAmount".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal UnitPriceAmount { get { return (decimal)GetValue((int)ShipmentCustomsItemFieldIndex.UnitPriceAmount, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.UnitPriceAmount, value); }}

		/// <summary> The SKU property of the Entity ShipmentCustomsItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipmentCustomsItem"."SKU".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is virtual, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String SKU { get { return (string)GetValue((int)ShipmentCustomsItemFieldIndex.SKU, true); } set { SetValue((int)ShipmentCustomsItemFieldIndex.SKU, value); }}

		/// <summary>Gets / sets related entity of type 'ShipmentEntity' which has to be handled as a required entity. This can be null.<br/>Checked state will not be verified for required fields. Check with Contains() prior to fetching this object to prevent double fetches on repeated calls.<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ShipmentEntity Shipment
		{
			get { return this._shipment; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncShipment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Shipment", "ShipmentCustomsItems", this._shipment, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.ShipmentCustomsItemEntity; }
		}

		/// <summary>Gets the related shipment as its interface.</summary>
		RenvaTia.Data.Model.EntityInterfaces.IShipmentEntity RenvaTia.Data.Model.EntityInterfaces.IShipmentCustomsItemEntity.Shipment
		{
			get { return this.Shipment; }
		}

		/// <summary>Gets a readonly clone of the current entity</summary>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IShipmentCustomsItemEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a readonly clone of the current entity, reusing the clone already present in the object map.</summary>
		/// <param name="objectMap">Map of objects already processed, and their readonly clone</param>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IShipmentCustomsItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IShipmentCustomsItemEntity)objectMap[this];
			}

			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShipmentCustomsItemEntity(this, objectMap);
		}

		/// <summary>Names of the members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Shipment</summary>
			public static readonly string Shipment = "Shipment";
		}
	}
}
