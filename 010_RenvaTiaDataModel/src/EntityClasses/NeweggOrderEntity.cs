using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'NeweggOrder'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public partial class NeweggOrderEntity : OrderEntity, RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Customer</summary>
			public static readonly string Customer = "Customer";
			/// <summary>Member name Store</summary>
			public static readonly string Store = "Store";
			/// <summary>Member name Notes</summary>
			public static readonly string Notes = "Notes";
			/// <summary>Member name OrderCharges</summary>
			public static readonly string OrderCharges = "OrderCharges";
			/// <summary>Member name OrderItems</summary>
			public static readonly string OrderItems = "OrderItems";
			/// <summary>Member name OrderPaymentDetails</summary>
			public static readonly string OrderPaymentDetails = "OrderPaymentDetails";
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
			/// <summary>Member name Shipments</summary>
			public static readonly string Shipments = "Shipments";
			/// <summary>Member name ValidatedAddress</summary>
			public static readonly string ValidatedAddress = "ValidatedAddress";
			/// <summary>Member name ShipmentCollectionViaValidatedAddress</summary>
			public static readonly string ShipmentCollectionViaValidatedAddress = "ShipmentCollectionViaValidatedAddress";
		}

		/// <summary>
		/// Initializes the class
		/// </summary>
		static NeweggOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderEntity"/> class.</summary>
		public NeweggOrderEntity() : base()
		{
			InitClassEmpty();
			SetName("NeweggOrderEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NeweggOrderEntity(IEntityFields2 fields) : base(fields)
		{
			InitClassEmpty();
			SetName("NeweggOrderEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this NeweggOrderEntity</param>
		public NeweggOrderEntity(IValidator validator) : base(validator)
		{
			InitClassEmpty();
			SetName("NeweggOrderEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderEntity"/> class.</summary>
		/// <param name="orderID">PK value for NeweggOrder which data should be fetched into this NeweggOrder object</param>
		public NeweggOrderEntity(System.Int64 orderID) : base(orderID)
		{
			InitClassEmpty();
			SetName("NeweggOrderEntity");
		}

		/// <summary> Initializes a new instance of the <see cref="NeweggOrderEntity"/> class.</summary>
		/// <param name="orderID">PK value for NeweggOrder which data should be fetched into this NeweggOrder object</param>
		/// <param name="validator">The custom validator object for this NeweggOrderEntity</param>
		public NeweggOrderEntity(System.Int64 orderID, IValidator validator) : base(orderID, validator)
		{
			InitClassEmpty();
			SetName("NeweggOrderEntity");
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1811:AvoidUncalledPrivateCode", Justification="Method is serialization.")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#pragma warning disable 612,618
		protected NeweggOrderEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#pragma warning restore 612,618
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, with the field name specified as the referencing field of the relationship.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of found relation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return NeweggOrderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified as the referencing field of the relationship.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of found relation objects.</returns>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START FieldSpecificRelations
			// __LLBLGENPRO_USER_CODE_REGION_END

			RelationCollection toReturn = new RelationCollection();

			toReturn = OrderEntity.GetRelationsForField(fieldName);
			return toReturn;
		}

		/// <summary>Checks for one-way relations wich are defined in the class. Throws an ORMException if not supported.</summary>
		/// <remarks>For internal use.</remarks>
		/// <returns>True if the defined one-way relations are allowed, otherwise false</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1811:AvoidUncalledPrivateCode", Justification="Method is called from generated code")]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			int numberOfOneWayRelations = 0;
			if((propertyName == null))
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property does not exist, try to set it in the base class.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity's property to set</param>
		/// <remarks>For internal use</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			base.SetRelatedEntity(relatedEntity, fieldName);
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property does not exist, try to unset it in the base class.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity's property to unset</param>
		/// <remarks>For internal use</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
		}

		/// <summary>Gets the list of entities dependencies.</summary>
		/// <returns></returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1811:AvoidUncalledPrivateCode", Justification="Method is called from generated code")]
		protected override global::System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets the list of entities which are depending on this entity.</summary>
		/// <returns></returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1811:AvoidUncalledPrivateCode", Justification="Method is called from generated code")]
		protected override global::System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Get a list with all current entity collections.</summary>
		/// <returns>A List of IEntityCollection2 objects, where each object is set to the corresponding member entity collection.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());

			return toReturn;
		}


		/// <summary>Gets the filter which filters on the inheritance type of the current factory this entity was fetched with. </summary>
		/// <remarks>For use in code only, internal. If the current factory is not an inheritance factory, it returns null.</remarks>
		public static IPredicateExpression GetEntityTypeFilter()
		{
			return GetEntityTypeFilter(false);
		}
		
		/// <summary>Gets the filter which filters on the inheritance type of the current factory this entity was fetched with. </summary>
		/// <param name="negate">When set to true then negate the filter meaning != in stead of ==</param>
		/// <remarks>For use in code only, internal. If the current factory is not an inheritance factory, it returns null.</remarks>
		public static IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("NeweggOrderEntity", negate);
		}


#if !NETSTANDARD && !NETCOREAPP
		/// <summary>Gets the info for which subtypes to use in the deserialization process. (So we don't have to use reflection to find subtypes when doing so slow binary serialization)</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1811:AvoidUncalledPrivateCode", Justification="It is in use, but using Reflection, so the analyzer can't find it")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataCustom
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif
		
		/// <summary>
		/// Checks if this object is of type typeOfEntity or is of a subtype of typeOfEntity 
		/// </summary>
		/// <param name="typeOfEntity">an int identifying the type to check</param>
		/// <returns>True or false </returns>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("NeweggOrderEntity", ((RenvaTia.Data.Model.EntityType)typeOfEntity).ToString());
		}


		/// <summary>
		/// Returns a list of all relations of this Entity
		/// </summary>
		/// <returns>List of EntityRelations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenvaTia.Data.Model.RelationClasses.NeweggOrderRelations().GetAllRelations();
		}

		/// <summary>
		/// the custom properties for the type of this entity instance. For a typed entity, that is, the entity which creates this factory instance, use the static CustomProperties property. 
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return NeweggOrderEntity.CustomProperties; }
		}

		/// <summary>
		/// the custom properties for the fields of the type of this entity instance. For a typed entity, that is, the entity which creates this factory instance, use the static FieldsCustomProperties property. 
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return NeweggOrderEntity.FieldsCustomProperties; }
		}

		/// <summary> Returns a new IEntityFactory2 instance, which can create instances of the entity which creates this factory instance.</summary>
		/// <returns>new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NeweggOrderEntityFactory));
		}


		/// <summary>
		/// Adds for all current populated member entity collections to the queue specified. Used by DAO classes to perform recursive saves of an entire object graph
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the populated collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Looks up in the hashtables the <see cref="IEntityCollection2"/> object for the passed in entityName and sets the member variable in this Entity to it.
		/// </summary>
		/// <param name="collectionsQueue">Queue to look in for the requested member collection</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether all collections in this entity (they should have been fetched using eager loading) have been fetched with forced fetch enabled.
		/// </summary>
		/// <returns>true if all collections are fetched, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue, places the required collections in the queue. 
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the FIFO directions of the member entity collections to</param>
		/// <param name="requiredQueue">Queue to add the collections which are required to succesfully save the entire object graph to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Returns a dictionary with the related data of this instance
		/// </summary>
		/// <returns>Dictionary with related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}


#region Included code

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			_fieldsCustomProperties.Add("InvoiceNumber", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("RefundAmount", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("IsAutoVoid", new System.Collections.Generic.Dictionary<string, string>());
		}
		#endregion
		

		/// <summary>Initializes the class members</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1502:AvoidExcessiveComplexity", Justification="Part of a code generated by code controlled by the user. May exceed beyond a threshold.")]
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules", "CA1502:AvoidExcessiveComplexity", Justification="Part of a code generated by code controlled by the user. May exceed beyond a threshold.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Part of a code generated by code controlled by the user. May exceed beyond a threshold.")]
		private void InitClassEmpty()
		{
			InitClassMembers();
		}

		/// <summary>Relations object, returns the relations for this type of entity.</summary>
		public static new RenvaTia.Data.Model.RelationClasses.NeweggOrderRelations Relations
		{
			get
			{
				return new RenvaTia.Data.Model.RelationClasses.NeweggOrderRelations();
			}
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The data returned should be used to initialize the CustomProperties
		/// collection in each field instance</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The InvoiceNumber property of the Entity NeweggOrder</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Nullable<System.Int64> InvoiceNumber
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)NeweggOrderFieldIndex.InvoiceNumber, false); }
			set { SetValue((int)NeweggOrderFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>The RefundAmount property of the Entity NeweggOrder</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Nullable<System.Decimal> RefundAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)NeweggOrderFieldIndex.RefundAmount, false); }
			set { SetValue((int)NeweggOrderFieldIndex.RefundAmount, value); }
		}

		/// <summary>The IsAutoVoid property of the Entity NeweggOrder</summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Nullable<System.Boolean> IsAutoVoid
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)NeweggOrderFieldIndex.IsAutoVoid, false); }
			set { SetValue((int)NeweggOrderFieldIndex.IsAutoVoid, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		/// <summary>Returns the RenvaTia.Data.Model.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.NeweggOrderEntity; }
		}

		/// <summary>Gets a read only version of the entity</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of the entity, reusing instances already present in the object map</summary>
		public override RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity)objectMap[this];
			}

			objectMap.Add(this, null);

			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyNeweggOrderEntity(this, objectMap);
		}

		/// <summary>Gets a read only version of the entity as a NeweggOrder</summary>
		public RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity AsReadOnlyNeweggOrder()
		{
			return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity)AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read only version of the entity as a NeweggOrder, reusing instances already present in the object map</summary>
		public RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity AsReadOnlyNeweggOrder(IDictionary<object, object> objectMap)
		{
			return (RenvaTia.Data.Model.EntityInterfaces.INeweggOrderEntity)AsReadOnly(objectMap);
		}

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion

	}
}
