using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Selteza.Shared.Business;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Shipping;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'AsendiaAccount'.<br/><br/>
    /// </summary>
    [Serializable]
    public partial class AsendiaAccountEntity : CommonEntityBase, ICarrierAccount, IAsendiaAccountEntity
    {
        #region Class Member Declarations

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        static AsendiaAccountEntity()
        {
            SetupCustomPropertyHashtables();
        }

        #endregion

        /// <inheritdoc />
        public long AccountId => AsendiaAccountID;

        /// <inheritdoc />
        public ShipmentTypeCode ShipmentType => ShipmentTypeCode.Asendia;

        /// <inheritdoc />
        public AddressEntity Address => new AddressEntity(this, string.Empty);

        /// <inheritdoc />
        public string AccountDescription => Description;

        /// <inheritdoc />
        public string ShortAccountDescription => AccountNumber.ToString();

        /// <summary>
        /// Applies the account to the specified shipment
        /// </summary>
        public void ApplyTo(ShipmentEntity shipment) => shipment.Asendia.AsendiaAccountID = AccountId;

        /// <summary>Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected AsendiaAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary> Sets the related entity property to the entity specified.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            this.OnSetRelatedEntityProperty(propertyName, entity);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
        /// <returns>true if the relation is single sided / one way, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            if (propertyName == null)
            {
                return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
            }
            return base.CheckOneWayRelations(propertyName);
        }

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
        }

        /// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
        }

        /// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            return new List<IEntity2>();
        }

        /// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            return new List<IEntity2>();
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            return new List<IEntityCollection2>();
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of this entity with other entity classes.</summary>
        /// <returns>A list of all relations of this entity</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new AsendiaAccountRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(AsendiaAccountEntityFactory));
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
            return new Dictionary<string, object>();
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        #region Custom Property Hashtable Setup

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(AsendiaAccountID), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(RowVersion), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(AccountNumber), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(DalvaVelCarrierId), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(Description), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(FirstName), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(MiddleName), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(LastName), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(Company), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(Street1), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(City), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(StateProvCode), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(PostalCode), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(CountryCode), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(Email), fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add(nameof(Phone), fieldHashtable);
        }

        #endregion

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this AsendiaAccountEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        #region Class Property Declarations

        /// <summary>
        /// The relations object holding all relations of this entity with other entity classes.
        /// </summary>
        public static AsendiaAccountRelations Relations { get { return new AsendiaAccountRelations(); } }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties => _customProperties;

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

        /// <summary>The field custom properties for this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

        /// <summary>The field custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

        /// <summary> Gets/sets the AsendiaAccountID property value which is mapped onto field AsendiaAccountID in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.Int64 AsendiaAccountID
        {
            get { return (System.Int64)GetValue((int)AsendiaAccountFieldIndex.AsendiaAccountID, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.AsendiaAccountID, value); }
        }
        /// <summary> Gets the RowVersion property value which is mapped onto field RowVersion in the database. This property is read-only.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.Byte[] RowVersion
        {
            get { return (System.Byte[])GetValue((int)AsendiaAccountFieldIndex.RowVersion, true); }
        }
        /// <summary> Gets/sets the AccountNumber property value which is mapped onto field AccountNumber in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String AccountNumber
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.AccountNumber, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.AccountNumber, value); }
        }
        /// <summary> Gets/sets the DalvaVelCarrierId property value which is mapped onto field DalvaVelCarrierId in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String DalvaVelCarrierId
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.DalvaVelCarrierId, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.DalvaVelCarrierId, value); }
        }
        /// <summary> Gets/sets the Description property value which is mapped onto field Description in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String Description
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.Description, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.Description, value); }
        }
        /// <summary> Gets/sets the FirstName property value which is mapped onto field FirstName in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String FirstName
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.FirstName, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.FirstName, value); }
        }
        /// <summary> Gets/sets the MiddleName property value which is mapped onto field MiddleName in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String MiddleName
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.MiddleName, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.MiddleName, value); }
        }
        /// <summary> Gets/sets the LastName property value which is mapped onto field LastName in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String LastName
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.LastName, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.LastName, value); }
        }
        /// <summary> Gets/sets the Company property value which is mapped onto field Company in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String Company
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.Company, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.Company, value); }
        }
        /// <summary> Gets/sets the Street1 property value which is mapped onto field Street1 in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String Street1
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.Street1, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.Street1, value); }
        }
        /// <summary> Gets/sets the City property value which is mapped onto field City in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String City
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.City, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.City, value); }
        }
        /// <summary> Gets/sets the StateProvCode property value which is mapped onto field StateProvCode in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String StateProvCode
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.StateProvCode, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.StateProvCode, value); }
        }
        /// <summary> Gets/sets the PostalCode property value which is mapped onto field PostalCode in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String PostalCode
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.PostalCode, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.PostalCode, value); }
        }
        /// <summary> Gets/sets the CountryCode property value which is mapped onto field CountryCode in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String CountryCode
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.CountryCode, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.CountryCode, value); }
        }
        /// <summary> Gets/sets the Email property value which is mapped onto field Email in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String Email
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.Email, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.Email, value); }
        }
        /// <summary> Gets/sets the Phone property value which is mapped onto field Phone in the database.<br/><br/>
        /// </summary>
        [DataMember]
        public virtual System.String Phone
        {
            get { return (System.String)GetValue((int)AsendiaAccountFieldIndex.Phone, true); }
            set { SetValue((int)AsendiaAccountFieldIndex.Phone, value); }
        }

        /// <summary>Indicating whether the supertype <see cref="T:RenvaTia.Data.Model.EntityClasses.CommonEntityBase" /> is in a type hierarchy</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

        /// <summary>Whether or not this entity is a subType, for framework usage</summary>
        protected override bool LLBLGenProIsSubType => false;

        /// <summary>Returns the entity type value of this entity, for framework usage</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue => (int) EntityType.AsendiaAccountEntity;

        #endregion

        /// <summary>
        /// Get a read only version of the entity
        /// </summary>
        public virtual IAsendiaAccountEntity AsReadOnly() =>
            AsReadOnly(new Dictionary<object, object>());

        /// <summary>
        /// Get a read only version of the entity, reusing entries already in the object map
        /// </summary>
        public virtual IAsendiaAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            if (objectMap.ContainsKey(this))
            {
                return (IAsendiaAccountEntity) objectMap[this];
            }

            objectMap.Add(this, null);

            return new ReadOnlyAsendiaAccountEntity(this, objectMap);
        }
    }
}
