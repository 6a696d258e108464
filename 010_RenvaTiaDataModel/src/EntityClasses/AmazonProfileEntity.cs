using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'AmazonProfile'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class AmazonProfileEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private ShippingProfileEntity _shippingProfile;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.
		/// </summary>
		static AmazonProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> 
		/// Deserialization constructor for properly supporting (de)serialization optimization.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AmazonProfileEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._shippingProfile = (ShippingProfileEntity)info.GetValue("_shippingProfile", typeof(ShippingProfileEntity));		
				if(this._shippingProfile!=null)
				{
					this._shippingProfile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>
		/// Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			AmazonProfileFieldIndex fieldIndexAsEnum = (AmazonProfileFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case AmazonProfileFieldIndex.ShippingProfileID:
					DesetupSyncShippingProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>
		/// Sets a related entity property to a new value, using a RelatedEntityProperty instance. Used internally.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ShippingProfile":
					this.ShippingProfile = (ShippingProfileEntity)entity;
					break;
			}
		}


		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AmazonProfileEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ShippingProfile":
					toReturn.Add(AmazonProfileEntity.Relations.ShippingProfileEntityUsingShippingProfileID);
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Checks whether the relation mapped by the property with the name specified has to be updated in the database.
		/// Checks all related entities, recursively.
		/// The relation is determined by the propertyName specified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True iff relation has to be updated in the database, false otherwise.</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTests = 0;
			if (propertyName == null)
			{
				return (numberOfTests > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets the related entity property with the name specified to the value specified. Used internally by generated code.
		/// The relation is determined by the fieldname specified.
		/// </summary>
		/// <param name="relatedEntity">Instance of entity that should be related to this entity instance.</param>
		/// <param name="fieldName">Name of the FieldName of the relation which the relatedEntity participates in</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ShippingProfile":
					SetupSyncShippingProfile(relatedEntity);
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property with the name specified to the value specified. Circular references will be broken by this call.
		/// The relation is determined by the fieldname specified
		/// </summary>
		/// <param name="relatedEntity">Instance of entity that should be cleared in relation to this entity instance.</param>
		/// <param name="fieldName">Name of the FieldName of the relation which the relatedEntity participates in</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manyToOne related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ShippingProfile":
					DesetupSyncShippingProfile(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Returns a list of all entity objects which are depending on this instance (so with an FK pointing to this entity). Will only return 1-n related entities not included in this entity instance, which
		/// have been joined into this entity instance using a projection.
		/// </summary>
		/// <returns>A list of IEntity2 instances, which are depending on this entity.</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Returns a list of all entity objects which this entity is depending on (so which are referenced by this instance using their PK). Will only return N-1/1-1 related entities not included in this entity instance, which
		/// have been joined into this entity instance using a projection.
		/// </summary>
		/// <returns>A list of IEntity2 instances, which this entity is depending on.</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._shippingProfile!=null)
			{
				toReturn.Add(this._shippingProfile);
			}
			return toReturn;
		}


		/// <summary>
		/// Retrieves all related entities which have a mapping to this entitytype, using the relations specified. So every entity which is targeted by a
		/// relation from this entity is returned.
		/// </summary>
		/// <returns>A list of IEntityCollection objects which contain the target entities of relations the current entity has.</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}



		/// <summary> ISerializable member. Does custom serialization of the related entity.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_shippingProfile", (!this.MarkedForDeletion?_shippingProfile:null));
			}
			
			base.GetObjectData(info, context);
		}
		/// <summary>
		/// Tests the original value of the field with the fieldIndex specified for null
		/// </summary>
		/// <param name="fieldIndex">original field value</param>
		/// <returns>true if the original field value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(AmazonProfileFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>
		/// Tests the current value of the field with the fieldIndex specified for null
		/// </summary>
		/// <param name="fieldIndex">current field value</param>
		/// <returns>true if the current field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(AmazonProfileFieldIndex fieldIndex)
		{
			return (CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		/// <summary> Gets an array of all relations of this instances type.</summary>
		/// <returns>array of valid IEntityRelation objects for this entity</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::RenvaTia.Data.Model.RelationClasses.AmazonProfileRelations().GetAllRelations();
		}
		#region Custom Relation Management Functions

		public  virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingProfile()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::RenvaTia.Data.Model.HelperClasses.ShippingProfileFields.ShippingProfileID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ShippingProfileID));
			return bucket;
		}

		#endregion

		#region EntityFactory/Setup



		/// <summary> Creates new fields collection object.</summary>
		/// <returns>Valid IEntityFields2 implementing object</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{

			return FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::RenvaTia.Data.Model.EntityType.AmazonProfileEntity);
		}


		/// <summary> Creates new TypeDefaultValue instance with the default values for the entity Fields</summary>
		/// <returns>valid instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}


		/// <summary> Creates new entity factory which creates entities of the type represented by this entity object.</summary>
		/// <returns>Valid entity factory object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(AmazonProfileEntityFactory)); }


		/// <summary> Adds the member entity collections to the collections queue. Additionally, adds all member entity collections of member 
		/// collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the collections queue. Additionally  gets all entity collections of member
		/// collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether there are populated member entity collections using the collections queue.</summary>
		/// <returns>true if there are populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue which indicates whether the collection which is at the same position in the collections queue is a required relation or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a dictionary of the non-member public properties related to the entity and their value. Only returns 
		/// 1:1/M:1 related entities and only one level deep which are not NULL, thus entities nested deeper aren't included
		/// in the result nor 1:M/M:N related entity properties.
		/// </summary>
		/// <returns>Dictionary of name-value pairs.</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ShippingProfile", _shippingProfile);
			return toReturn;
		}

		/// <summary> Adds the internal entity instances to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_shippingProfile!=null)
			{
				_shippingProfile.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._shippingProfile = null;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding support.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShippingProfileID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsProfileID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsLength", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsWidth", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsHeight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsWeight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DimsAddWeight", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryExperience", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Weight", fieldHashtable);
		}

		#endregion

		#region Custom Methods

		/// <summary> Removes the sync logic for member _shippingProfile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		private void DesetupSyncShippingProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _shippingProfile, new PropertyChangedEventHandler( OnShippingProfilePropertyChanged ), "ShippingProfile", AmazonProfileEntity.Relations.ShippingProfileEntityUsingShippingProfileID, true, signalRelatedEntity, "AmazonProfile", false, new int[] { (int)AmazonProfileFieldIndex.ShippingProfileID } );
			_shippingProfile = null;
		}

		/// <summary> setups the sync logic for member _shippingProfile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncShippingProfile(IEntity2 relatedEntity)
		{
			if(_shippingProfile!=relatedEntity)
			{		
				DesetupSyncShippingProfile(true, true);
				_shippingProfile = (ShippingProfileEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _shippingProfile, new PropertyChangedEventHandler( OnShippingProfilePropertyChanged ), "ShippingProfile", AmazonProfileEntity.Relations.ShippingProfileEntityUsingShippingProfileID, true, new string[] {  } );
			}
		}
		
	
		/// <summary> Handles property change notifications which occurs when a property is changed on the related entity _shippingProfile. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnShippingProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnShippingProfilePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AmazonProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>

		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;

			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> Gets the Relations object with the relations of this entity.</summary>
		/// <returns>returns a Relations object filled with the relations for this entity.</returns>
		public static RenvaTia.Data.Model.RelationClasses.AmazonProfileRelations Relations
		{
			get	{ return new RenvaTia.Data.Model.RelationClasses.AmazonProfileRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ShippingProfile'.</summary>
		/// <returns>prefetch path to use for prefetching from this entity</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingProfile
		{
			get	
			{ 
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) (new RenvaTia.Data.Model.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::RenvaTia.Data.Model.FactoryClasses.ShippingProfileEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ShippingProfile")[0], (int)RenvaTia.Data.Model.EntityType.AmazonProfileEntity, (int)RenvaTia.Data.Model.EntityType.ShippingProfileEntity, 0, null, null, null, null, "ShippingProfile", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary> Gets the custom properties hashtable for the type of this entity instance</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AmazonProfileEntity.CustomProperties;}
		}

		/// <summary> Gets the custom field mapping hashtable per field</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom field mapping hashtable of this entity instance</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AmazonProfileEntity.FieldsCustomProperties;}
		}

		/// <summary> The ShippingProfileID property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."ShippingProfileID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int64 ShippingProfileID
		{
			get { return (System.Int64)GetValue((int)AmazonProfileFieldIndex.ShippingProfileID, true); }
			set { SetValue((int)AmazonProfileFieldIndex.ShippingProfileID, value); }		
		}


		/// <summary> The DimsProfileID property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsProfileID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int64> DimsProfileID
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)AmazonProfileFieldIndex.DimsProfileID, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsProfileID, value); }		
		}


		/// <summary> The DimsLength property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsLength".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> DimsLength
		{
			get { return (System.Nullable<System.Double>)GetValue((int)AmazonProfileFieldIndex.DimsLength, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsLength, value); }		
		}


		/// <summary> The DimsWidth property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsWidth".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> DimsWidth
		{
			get { return (System.Nullable<System.Double>)GetValue((int)AmazonProfileFieldIndex.DimsWidth, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsWidth, value); }		
		}


		/// <summary> The DimsHeight property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsHeight".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> DimsHeight
		{
			get { return (System.Nullable<System.Double>)GetValue((int)AmazonProfileFieldIndex.DimsHeight, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsHeight, value); }		
		}


		/// <summary> The DimsWeight property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsWeight".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> DimsWeight
		{
			get { return (System.Nullable<System.Double>)GetValue((int)AmazonProfileFieldIndex.DimsWeight, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsWeight, value); }		
		}


		/// <summary> The DimsAddWeight property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DimsAddWeight".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DimsAddWeight
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)AmazonProfileFieldIndex.DimsAddWeight, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DimsAddWeight, value); }		
		}


		/// <summary> The DeliveryExperience property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."DeliveryExperience".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> DeliveryExperience
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)AmazonProfileFieldIndex.DeliveryExperience, false); }
			set { SetValue((int)AmazonProfileFieldIndex.DeliveryExperience, value); }		
		}


		/// <summary> The Weight property of the Entity AmazonProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AmazonProfile"."Weight".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Double> Weight
		{
			get { return (System.Nullable<System.Double>)GetValue((int)AmazonProfileFieldIndex.Weight, false); }
			set { SetValue((int)AmazonProfileFieldIndex.Weight, value); }		
		}



		/// <summary> Gets / sets related entity of type 'ShippingProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ShippingProfileEntity ShippingProfile
		{
			get
			{
				return _shippingProfile; 
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncShippingProfile(value); 

					// __LLBLGENPRO_USER_CODE_REGION_START ShippingProfileSetSerializationOptimized
					if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
					{
						if(value != null)
						{
							value.SetRelatedEntity(this, "AmazonProfile");
						}
					}
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				else
				{
					if(value==null)
					{
						bool previousValue = (_shippingProfile != null);
						DesetupSyncShippingProfile(true, true);
						if(previousValue)
						{
							this.OnPropertyChanged("ShippingProfile");
						}
					}
					else
					{
						if(_shippingProfile!=value)
						{
							IEntity2 relatedEntity = value;
							relatedEntity.SetRelatedEntity(this, "AmazonProfile");
							SetupSyncShippingProfile(relatedEntity);
						}
					}
				}
			}
		}
		/// <summary>Gets the type of the Entity Hierarchy this Entity instance is part of. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return (bool)false; } }

		/// <summary> Gets the type of this entity.</summary>
		/// <remarks>Required for db-agnostic prefetch path filtering</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get {return (int)RenvaTia.Data.Model.EntityType.AmazonProfileEntity; } }

		#endregion
		#region Included Code

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ShippingProfile</summary>
			public static readonly string ShippingProfile = "ShippingProfile";
		}
	}
}
