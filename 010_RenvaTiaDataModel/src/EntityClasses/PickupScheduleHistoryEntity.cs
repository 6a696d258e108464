#pragma warning disable
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.EntityClasses {
    /// <summary>Entity class which represents the entity 'PickupScheduleHistory'.<br/><br/></summary>
    [Serializable]
    public partial class PickupScheduleHistoryEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IPickupScheduleHistoryEntity {
        private static Dictionary<string, string> customProperties;
        private static Dictionary<string, Dictionary<string, string>> fieldsCustomProperties;

        /// <summary>Indicates whether or not the schedule was cancelled</summary>
        public bool IsCancelled => PickupCanceledAt.HasValue;

        static PickupScheduleHistoryEntity() {
            SetupCustomPropertyHashtables();
        }

        /// <summary>Deserialization constructor for using .NET serialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PickupScheduleHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context) {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast) {
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <inheritdoc/>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) {
            this.OnSetRelatedEntityProperty(propertyName, entity);
        }

        /// <inheritdoc/>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName) {
            return GetRelationsForFieldOfType_Static(fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
        internal static RelationCollection GetRelationsForFieldOfType_Static(string fieldName) {
            RelationCollection toReturn = new RelationCollection();
            return toReturn;
        }

        /// <inheritdoc/>
        protected override bool CheckOneWayRelations(string propertyName) {
            switch (propertyName != null ? propertyName : "") {
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) {/* not supported */ }

        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) {/* not supported */ }

        /// <summary>Gets a list of all entity references of this entity object. </summary>
        /// <returns>a list of all entity references of this entity object.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities() {
            return new List<IEntity2>();
        }

        /// <summary>Gets a list of all directly dependent entities of this entity object. </summary>
        /// <returns>a list of all referenced entities from this entity object.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities() {
            return new List<IEntity2>();
        }

        /// <summary>Gets a list of all entity collections that store entities of this entity object. </summary>
        /// <returns>a list of all entity collections referenced from this entity object.</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections() {
            return new List<IEntityCollection2>();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }

        protected override List<IEntityRelation> GetAllRelations() {
            return new RenvaTia.Data.Model.RelationClasses.PickupScheduleHistoryRelations().GetAllRelations();
        }

        protected override IEntityFactory2 CreateEntityFactory() {
            return EntityFactoryCache2.GetEntityFactory(typeof (RenvaTia.Data.Model.FactoryClasses.PickupScheduleHistoryEntityFactory));
        }

        #region Custom Serialization code

        /// <summary>Adds the related entities contained in this entity to the tack, so they can be serialized.</summary>
        /// <param name="collectionsQueue">The tacked of collections still to serialize.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the collection which are associated with this entity from the tack.</summary>
        /// <param name="collectionsQueue">The tacked of collections still to serialize.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether the related entities where included during serialization of this instance.</summary>
        /// <returns>true if the related entities were serialized with this instance (e.g. a fetch included related entities), otherwise false</returns>
        protected override bool HasPopulatedMemberEntityCollections() {
            return base.HasPopulatedMemberEntityCollections();
        }

        #endregion

        #region Custom Deserialization code

        /// <summary>Creates the member entity collections from the specified stream. Haves to follow te order the collections where saved in: the same as they are enumerated in GetMemberEntityCollections.</summary>
        /// <param name="collectionsQueue">The tacked of collections still to serialize.</param>
        /// <param name="requiredQueue">boolean tack which indicates for each collection on the collectionsQueue whether it was required or not (was included in the serialization action or not)</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        #endregion

        /// <summary>Gets the related data for serialization of this instance.</summary>
        /// <returns>Dictionary with as Key the name of the data member (e.g. EmployeeCollection) and as value the collection</returns>
        protected override Dictionary<string, object> GetRelatedData() {
            return new Dictionary<string, object>();
        }

        private void InitClassMembers() {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        private static void SetupCustomPropertyHashtables() {
            PickupScheduleHistoryEntity.customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            var customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
            customProperties = new Dictionary<string, string>();
            PickupScheduleHistoryEntity.fieldsCustomProperties[NullEntity.@string("", 6)] = customProperties;
        }

        private void InitClassFields(IValidator validator, IEntityFields2 fields) {
            this.OnInitializing();
            this.Fields = (fields == null) ? CreateFields() : fields;
            Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static RenvaTia.Data.Model.RelationClasses.PickupScheduleHistoryRelations Relations {
            get { return new RenvaTia.Data.Model.RelationClasses.PickupScheduleHistoryRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties {
            get { return customProperties; }
        }
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType {
            get { return PickupScheduleHistoryEntity.CustomProperties; }
        }
        /// <summary>The custom properties for the fields of this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
            get { return fieldsCustomProperties; }
        }
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {
            get { return PickupScheduleHistoryEntity.FieldsCustomProperties; }
        }

        /// <summary>Gets / sets value of the Id property. <br/><br/></summary>
        [DataMember]
        public virtual long Id {
            get { return (long)GetValue((int)PickupScheduleHistoryFieldIndex.Id, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.Id, value); }
        }
        /// <summary>Gets / sets value of the PickupId property. <br/><br/></summary>
        [DataMember]
        public virtual string PickupId {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.PickupId, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupId, value); }
        }
        /// <summary>Gets / sets value of the CarrierId property. <br/><br/></summary>
        [DataMember]
        public virtual string CarrierId {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.CarrierId, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.CarrierId, value); }
        }
        /// <summary>Gets / sets value of the ConfirmationNumber property. <br/><br/></summary>
        [DataMember]
        public virtual string ConfirmationNumber {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.ConfirmationNumber, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.ConfirmationNumber, value); }
        }
        /// <summary>Gets / sets value of the ContactName property. <br/><br/></summary>
        [DataMember]
        public virtual string ContactName {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.ContactName, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.ContactName, value); }
        }
        /// <summary>Gets / sets value of the ContactEmail property. <br/><br/></summary>
        [DataMember]
        public virtual string ContactEmail {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.ContactEmail, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.ContactEmail, value); }
        }
        /// <summary>Gets / sets value of the ContactPhone property. <br/><br/></summary>
        [DataMember]
        public virtual string ContactPhone {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.ContactPhone, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.ContactPhone, value); }
        }
        /// <summary>Gets / sets value of the PickupWindowStart property. <br/><br/></summary>
        [DataMember]
        public virtual Nullable<DateTime> PickupWindowStart {
            get { return (Nullable<DateTime>)GetValue((int)PickupScheduleHistoryFieldIndex.PickupWindowStart, false); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupWindowStart, value); }
        }
        /// <summary>Gets / sets value of the PickupWindowEnd property. <br/><br/></summary>
        [DataMember]
        public virtual Nullable<DateTime> PickupWindowEnd {
            get { return (Nullable<DateTime>)GetValue((int)PickupScheduleHistoryFieldIndex.PickupWindowEnd, false); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupWindowEnd, value); }
        }
        /// <summary>Gets / sets value of the PickupWindows property. <br/><br/></summary>
        [DataMember]
        public virtual string PickupWindows {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.PickupWindows, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupWindows, value); }
        }
        /// <summary>Gets / sets value of the AddressName property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressName {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressName, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressName, value); }
        }
        /// <summary>Gets / sets value of the AddressCompany property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressCompany {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressCompany, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressCompany, value); }
        }
        /// <summary>Gets / sets value of the AddressStreet1 property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressStreet1 {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet1, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet1, value); }
        }
        /// <summary>Gets / sets value of the AddressStreet2 property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressStreet2 {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet2, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet2, value); }
        }
        /// <summary>Gets / sets value of the AddressStreet3 property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressStreet3 {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet3, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressStreet3, value); }
        }
        /// <summary>Gets / sets value of the AddressCity property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressCity {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressCity, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressCity, value); }
        }
        /// <summary>Gets / sets value of the AddressStateProvCode property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressStateProvCode {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressStateProvCode, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressStateProvCode, value); }
        }
        /// <summary>Gets / sets value of the AddressPostalCode property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressPostalCode {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressPostalCode, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressPostalCode, value); }
        }
        /// <summary>Gets / sets value of the AddressCountryCode property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressCountryCode {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressCountryCode, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressCountryCode, value); }
        }
        /// <summary>Gets / sets value of the AddressPhone property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressPhone {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressPhone, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressPhone, value); }
        }
        /// <summary>Gets / sets value of the AddressEmail property. <br/><br/></summary>
        [DataMember]
        public virtual string AddressEmail {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.AddressEmail, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.AddressEmail, value); }
        }
        /// <summary>Gets / sets value of the PickupCreatedAt property. <br/><br/></summary>
        [DataMember]
        public virtual Nullable<DateTime> PickupCreatedAt {
            get { return (Nullable<DateTime>)GetValue((int)PickupScheduleHistoryFieldIndex.PickupCreatedAt, false); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupCreatedAt, value); }
        }
        /// <summary>Gets / sets value of the PickupCanceledAt property. <br/><br/></summary>
        [DataMember]
        public virtual Nullable<DateTime> PickupCanceledAt {
            get { return (Nullable<DateTime>)GetValue((int)PickupScheduleHistoryFieldIndex.PickupCanceledAt, false); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.PickupCanceledAt, value); }
        }
        /// <summary>Gets / sets value of the LabelIds property. <br/><br/></summary>
        [DataMember]
        public virtual string LabelIds {
            get { return (string)GetValue((int)PickupScheduleHistoryFieldIndex.LabelIds, true); }
            set { SetValue((int)PickupScheduleHistoryFieldIndex.LabelIds, value); }
        }

        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {
            get { return InheritanceHierarchyType.None; }
        }

        protected override bool LLBLGenProIsSubType {
            get { return false; }
        }

        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue {
            get { return 152; }
        }

        public virtual RenvaTia.Data.Model.EntityInterfaces.IPickupScheduleHistoryEntity AsReadOnly() {
            return AsReadOnly(new Dictionary<object, object>());
        }

        public virtual RenvaTia.Data.Model.EntityInterfaces.IPickupScheduleHistoryEntity AsReadOnly(IDictionary<object, object> objectMap) {
            if (objectMap.ContainsKey(this)) {
                return (RenvaTia.Data.Model.EntityInterfaces.IPickupScheduleHistoryEntity)objectMap[this];
            }

            objectMap.Add(this, null);

            return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyPickupScheduleHistoryEntity(this, objectMap);
        }
    }
}
