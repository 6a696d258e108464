using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;


using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.Custom.EntityClasses;


namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FtpAccount'.<br /><br /></summary>
	[Serializable]
	public partial class FtpAccountEntity : CommonEntityBase, IFtpAccountEntity
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		static FtpAccountEntity()
		{
			InitCustomPropertyHashtables();
		}
		#endregion
		#region Statics
		#region Custom Property Hashtable Setup
		private static void InitCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
 
			_fieldsCustomProperties.Add("FtpAccountID", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Host", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Username", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Password", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Port", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SecurityType", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Passive", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("InternalOwnerID", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ReuseControlConnectionSession", new Dictionary<string, string>());
		}
		#endregion

		#endregion

		#region Custom Constructors

		/// <summary> For Deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FtpAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Overrides
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations of this entity with a particular fieldname. Used for queries.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FtpAccountEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for queries.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Returns true if the passed in propertyName either equals null, or one of the properties this object has one to one relations with.</summary>
		/// <param name="propertyName">Name of one of the properties of this entity which represent a relation.</param>
		/// <returns>True if the propertyname is the name of a property of this entity which represents a relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			switch(propertyName)
			{
				default:
						return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity property of.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the property that was changed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a list with all dependencies with other entities which have to be visited first when saving the dependent entities of this entity. This method is for entities which depend via foreign keys on the other entities..</summary>
		/// <remarks>Addition is done with subtypes first!</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list with all dependencies with other entities which have to be visited first when saving the dependent entities of this entity. This method is for entities which depend via referential constraints on the other entities..</summary>
		/// <remarks>Addition is done with subtypes first!</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in a Dictionary object with key/value pairs</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations of the FtpAccountEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FtpAccountRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The factory which creates FtpAccountEntity objects</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FtpAccountEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name</summary>
		/// <returns>A dictionary with the related data objects of this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion

		#region Custom Serializer Info methods
		/// <summary>Sets some serialization info as additional info, so custom actions can be executed after the fetch was completed.</summary>
		/// <param name="info">Serialization info object for the additional info</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		#endregion

		#region Included code

		#region Custom Properties
		
		/// <summary>Gets all relations of the FtpAccountEntity, both directly and indirectly</summary>
		/// <returns>A FtpAccountRelations object with all relations of the FtpAccountEntity</returns>
		public static FtpAccountRelations Relations
		{
			get	{ return new FtpAccountRelations(); }
		}


		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FtpAccountEntity.CustomProperties;}
		}
		/// <summary>Gets the custom properties hashtables of the fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties hashtables of the fields.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FtpAccountEntity.FieldsCustomProperties;}
		}
		#endregion

		#endregion

		#region Included Code

		#region Class Property Declarations

		/// <summary> The FtpAccountID property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."FtpAccountID".<br/>
		/// Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, true, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.Int64 FtpAccountID
		{
			get { return (System.Int64)GetValue((int)FtpAccountFieldIndex.FtpAccountID, true); }
			set { SetValue((int)FtpAccountFieldIndex.FtpAccountID, value); }
		}

		/// <summary> The Host property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."Host".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.String Host
		{
			get { return (System.String)GetValue((int)FtpAccountFieldIndex.Host, true); }
			set	{ SetValue((int)FtpAccountFieldIndex.Host, value); }
		}

		/// <summary> The Username property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."Username".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)FtpAccountFieldIndex.Username, true); }
			set	{ SetValue((int)FtpAccountFieldIndex.Username, value); }
		}

		/// <summary> The Password property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."Password".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)FtpAccountFieldIndex.Password, true); }
			set	{ SetValue((int)FtpAccountFieldIndex.Password, value); }
		}

		/// <summary> The Port property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."Port".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.Int32 Port
		{
			get { return (System.Int32)GetValue((int)FtpAccountFieldIndex.Port, true); }
			set { SetValue((int)FtpAccountFieldIndex.Port, value); }
		}

		/// <summary> The SecurityType property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."SecurityType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.Int32 SecurityType
		{
			get { return (System.Int32)GetValue((int)FtpAccountFieldIndex.SecurityType, true); }
			set { SetValue((int)FtpAccountFieldIndex.SecurityType, value); }
		}

		/// <summary> The Passive property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."Passive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.Boolean Passive
		{
			get { return (System.Boolean)GetValue((int)FtpAccountFieldIndex.Passive, true); }
			set { SetValue((int)FtpAccountFieldIndex.Passive, value); }
		}

		/// <summary> The InternalOwnerID property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."InternalOwnerID".<br/>
		/// Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): false, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual Nullable<System.Int64> InternalOwnerID
		{
			get { return (Nullable<System.Int64>)GetValue((int)FtpAccountFieldIndex.InternalOwnerID, false); }
			set { SetValue((int)FtpAccountFieldIndex.InternalOwnerID, value); }
		}

		/// <summary> The ReuseControlConnectionSession property of the Entity FtpAccount<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "FtpAccount"."ReuseControlConnectionSession".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false.<br/>
		/// Property behavior characteristics (is always fetched, is ReadOnly, is Updated, is Updated on Insert only): true, false, false, false.<br/>
		/// </remarks>
		[DataMember]
		public virtual System.Boolean ReuseControlConnectionSession
		{
			get { return (System.Boolean)GetValue((int)FtpAccountFieldIndex.ReuseControlConnectionSession, true); }
			set { SetValue((int)FtpAccountFieldIndex.ReuseControlConnectionSession, value); }
		}
		/// <summary>Returns the type of the inheritance hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns false as this type isn't a subtype of another type</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The semantic version value of the entity this entity is related to, used for refetching</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.FtpAccountEntity; }
		}
		#endregion
		/// <summary>Gets a read-only version of this entity. </summary>
		/// <returns>A read-only version of this entity</returns>
		public virtual IFtpAccountEntity AsReadOnly()
		{
			return this.AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Gets a read-only version of this entity. </summary>
		/// <param name="objectMap">Map to track circular object graphs</param>
		/// <returns>A read-only version of this entity</returns>
		public virtual IFtpAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if (objectMap.ContainsKey(this))
			{
				return (IFtpAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			var toReturn = new ReadOnlyEntityClasses.ReadOnlyFtpAccountEntity(this, objectMap);
			return toReturn;
		}
		#endregion



		partial void OnInitClassMembersComplete();

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FtpAccountEntity</param>
		/// <param name="expectedFields">Expected Fields, meant for framework usage. Use NULL for default fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 expectedFields)
		{
			OnInitializing();
			this.Fields = expectedFields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	}
}
