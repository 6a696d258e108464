using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.HelperClasses;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'GenericFileStore'.
	/// </summary>
	[Serializable]
	public class GenericFileStoreEntity : StoreEntity, IGenericFileStoreEntity
	{
		private static Dictionary<string, string> _customProperties = new Dictionary<string, string>();
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
	
		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.</summary>
		static GenericFileStoreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors

		/// <summary> CTor</summary>
		public GenericFileStoreEntity()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			OnCreated();
			SetName("");
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GenericFileStoreEntity(IEntityFields2 fields) 
			: base(fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsConstructor
			OnCreated();
			SetName("");
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GenericFileStoreEntity</param>
		public GenericFileStoreEntity(IValidator validator) 
			: base(validator)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
			OnCreated();
			SetName("");
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for GenericFileStore which data should be fetched into this GenericFileStore object</param>
		public GenericFileStoreEntity(System.Int64 storeID) 
			: base(storeID)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ConstructorWithPK
			OnCreated();
			SetName("");
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="storeID">PK value for GenericFileStore which data should be fetched into this GenericFileStore object</param>
		/// <param name="validator">The custom validator object for this GenericFileStoreEntity</param>
		public GenericFileStoreEntity(System.Int64 storeID, IValidator validator)
			: base(storeID, validator)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ConstructorWithPKAndValidator
			OnCreated();
			SetName("");
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected GenericFileStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property of which the related entity is to be set</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				default:
					base.SetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified. </summary>
		/// <remarks>Used internally by the snapshot generation logic for prefetch paths.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the field with the name specified. </summary>
		/// <remarks>Used internally by the snapshot generation logic for prefetch paths and by GetRelationsForFieldOfType of inheriting classes.</remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			toReturn = StoreEntity.GetRelationsForField(fieldName);
			return toReturn;
		}
		
		/// <summary>Determines whether this entity has one-way relations with the name specified.</summary>
		/// <param name="propertyName">Name of the property which has to be checked.</param>
		/// <returns>False if no such relation exists, true otherwise. </returns>
		/// <remarks>Used internally by the snapshot generation logic for prefetch paths.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Should not be used for reverse relations (1:1 or N:1). Is used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					base.SetRelatedEntity(relatedEntity, fieldName);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a Single related entity property, it will set it to null, otherwise it will remove the property from the related entity (N:1) or set the related FK fields to null (1:1)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				default:
					base.UnsetRelatedEntity(relatedEntity, fieldName, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity instance references and will delete when this entity is deleted.</summary>
		/// <returns>List with references to all entity instances this entity depends on, which will delete when this entity is deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependingRelatedEntities());

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this Entity instance will cascade-save when this entity is saved through the FK's referenced.</summary>
		/// <returns>List with references to all entity instances this entity has dependent entity instances, which will cascade-save when this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			toReturn.AddRange(base.GetDependentRelatedEntities());
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with references to all autocreated entity collections which are stored in a member variable, which parent entities of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.AddRange(base.GetMemberEntityCollections());
			return toReturn;
		}

		/// <summary>Returns a new PredicateExpression which filters on this entity</summary>
		public static new IPredicateExpression GetEntityTypeFilter()
		{
			return GetEntityTypeFilter(false);
		}

		/// <summary>Returns a new PredicateExpression which filters on this entity</summary>
		/// <param name="negate">TRUE to negate the predicate (NOT IN), otherwise the predicate will be added as-is.</param>
		public static new IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter("GenericFileStoreEntity", negate);
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiskFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtpAccountID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtpFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailAccountID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailIncomingFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailFolderValidityID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailFolderLastMessageID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailOnlyUnread", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NamePatternMatch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NamePatternSkip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuccessAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuccessMoveFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorMoveFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XmlXsltFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("XmlXsltContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlatImportMap", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START InitCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Initializes the class for use when created empty</summary>
		private void OnCreated()
		{
			InitClassMembers();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		}

		#region Serialization Code

		/// <summary>Gets the info necessary for serialization, used by the .NET framework.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		
		/// <summary>Determines whether this entity is a subtype of the entity represented by the passed in type value.</summary>
		/// <returns>true if the passed in type is a supertype of this entity, otherwise false</returns>
		/// <remarks>For the typed edition a more optimized version is generated.</remarks>
		protected override bool CheckIfIsSubTypeOf(int typeOfEntity)
		{
			return InheritanceInfoProviderSingleton.GetInstance().CheckIfIsSubTypeOf("GenericFileStoreEntity", ((EntityType)typeOfEntity).ToString());
		}

		#endregion

		/// <summary>Gets all relations of the GenericFileStoreEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GenericFileStoreRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericFileStoreEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			return base.GetRelatedData();
		}
		
		/// <summary>Creates a new instance of the GenericFileStoreRelations class, bound to this entity type</summary>
		/// <returns>a new instance of the GenericFileStoreRelations class, with all possible relations the EntityType of this instance can have.</returns>
		public static new GenericFileStoreRelations Relations
		{
			get	{ return new GenericFileStoreRelations();	}
		}

		/// <summary>Gets the custom properties hashtable per field which is stored in a static member. This dictionary isn't filled in this static property, you have to do this yourself (or via the designer)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field defined in a hashtable. The key is the fieldname and the value is the custom properties hashtable.
		/// This property isn't used by LLBLGen Pro, but is defined for other usage</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GenericFileStoreEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtables per field per (sub)type. 
		/// With this dictionary it's possible to retrieve custom field properties per (sub)type. The dictionary returned is a key-value pair, where the key is a fieldname and the
		/// value is the custom properties hashtable. This hashtable property isn't filled in this property, you have to do this yourself (or via designer tooling) in user code</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtables per field per (sub)type. 
		/// With this dictionary it's possible to retrieve custom field properties per (sub)type. The dictionary returned is a key-value pair, where the key is a fieldname and the
		/// value is the custom properties hashtable. This hashtable property isn't filled in this property, you have to do this yourself (or via designer tooling) in user code</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GenericFileStoreEntity.FieldsCustomProperties; }
		}

		/// <summary>The FileFormat property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int32 FileFormat
		{
			get { return (System.Int32)GetValue((int)GenericFileStoreFieldIndex.FileFormat, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.FileFormat, value); }
		}
		
		/// <summary>The FileSource property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int32 FileSource
		{
			get { return (System.Int32)GetValue((int)GenericFileStoreFieldIndex.FileSource, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.FileSource, value); }
		}
		
		/// <summary>The DiskFolder property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String DiskFolder
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.DiskFolder, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.DiskFolder, value); }
		}
		
		/// <summary>The FtpAccountID property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Nullable<System.Int64> FtpAccountID
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GenericFileStoreFieldIndex.FtpAccountID, false); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.FtpAccountID, value); }
		}
		
		/// <summary>The FtpFolder property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String FtpFolder
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.FtpFolder, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.FtpFolder, value); }
		}
		
		/// <summary>The EmailAccountID property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Nullable<System.Int64> EmailAccountID
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)GenericFileStoreFieldIndex.EmailAccountID, false); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.EmailAccountID, value); }
		}
		
		/// <summary>The EmailIncomingFolder property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String EmailIncomingFolder
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.EmailIncomingFolder, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.EmailIncomingFolder, value); }
		}
		
		/// <summary>The EmailFolderValidityID property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int64 EmailFolderValidityID
		{
			get { return (System.Int64)GetValue((int)GenericFileStoreFieldIndex.EmailFolderValidityID, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.EmailFolderValidityID, value); }
		}
		
		/// <summary>The EmailFolderLastMessageID property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int64 EmailFolderLastMessageID
		{
			get { return (System.Int64)GetValue((int)GenericFileStoreFieldIndex.EmailFolderLastMessageID, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.EmailFolderLastMessageID, value); }
		}
		
		/// <summary>The EmailOnlyUnread property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Boolean EmailOnlyUnread
		{
			get { return (System.Boolean)GetValue((int)GenericFileStoreFieldIndex.EmailOnlyUnread, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.EmailOnlyUnread, value); }
		}
		
		/// <summary>The NamePatternMatch property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String NamePatternMatch
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.NamePatternMatch, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.NamePatternMatch, value); }
		}
		
		/// <summary>The NamePatternSkip property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String NamePatternSkip
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.NamePatternSkip, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.NamePatternSkip, value); }
		}
		
		/// <summary>The SuccessAction property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int32 SuccessAction
		{
			get { return (System.Int32)GetValue((int)GenericFileStoreFieldIndex.SuccessAction, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.SuccessAction, value); }
		}
		
		/// <summary>The SuccessMoveFolder property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String SuccessMoveFolder
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.SuccessMoveFolder, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.SuccessMoveFolder, value); }
		}
		
		/// <summary>The ErrorAction property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.Int32 ErrorAction
		{
			get { return (System.Int32)GetValue((int)GenericFileStoreFieldIndex.ErrorAction, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.ErrorAction, value); }
		}
		
		/// <summary>The ErrorMoveFolder property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String ErrorMoveFolder
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.ErrorMoveFolder, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.ErrorMoveFolder, value); }
		}
		
		/// <summary>The XmlXsltFileName property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String XmlXsltFileName
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.XmlXsltFileName, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.XmlXsltFileName, value); }
		}
		
		/// <summary>The XmlXsltContent property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String XmlXsltContent
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.XmlXsltContent, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.XmlXsltContent, value); }
		}
		
		/// <summary>The FlatImportMap property of the Entity GenericFileStore<br/><br/></summary>
		[DataMemberAttribute()]
		public virtual System.String FlatImportMap
		{
			get { return (System.String)GetValue((int)GenericFileStoreFieldIndex.FlatImportMap, true); }
			set	{ SetValue((int)GenericFileStoreFieldIndex.FlatImportMap, value); }
		}
		
		/// <summary>Returns the InheritanceHierarchyType value for the current instance, using the LLBLGenProIsInHeiarchyOfType member. This property is read-only.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		/// <summary>
		/// indicates whether the current entity instance is a subtype.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return true;}
		}

		/// <summary>Returns the value of the TypeDiscriminator column so it can be stored in a public property.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return 84; }
		}

		#region Custom Entity code

		/// <summary>
		/// Gets a strongly typed read only copy of this entity object.
		/// </summary>
		/// <returns>Read only entity object.</returns>
		public override IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>
		/// Gets a  strongly typed read only copy of this entity object.
		/// </summary>
		/// <param name="objectMap">An IDictionary instance which is used for keeping track of relations which are kept in memory recursively.</param>
		/// <returns>IStoreEntity Read only and recursive copy of this entity object.</returns>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (IGenericFileStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyGenericFileStoreEntity(this, objectMap);
		}

		/// <summary>
		/// Gets a strongly typed read only copy of this entity object.
		/// </summary>
		/// <returns>Read only entity object.</returns>
		public IGenericFileStoreEntity AsReadOnlyGenericFileStore()
		{
			return AsReadOnly() as IGenericFileStoreEntity;
		}

		/// <summary>
		/// Gets a strongly typed read only copy of this entity object.
		/// </summary>
		/// <returns>Read only entity object.</returns>
		public IGenericFileStoreEntity AsReadOnlyGenericFileStore(IDictionary<object, object> objectMap)
		{
			return AsReadOnly(objectMap) as IGenericFileStoreEntity;
		}
		#endregion

		/// <summary>Names of the related members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderSearch</summary>
			public static readonly string OrderSearch = "OrderSearch";
		}
	}
}
