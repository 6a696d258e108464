/*
 * Defines an LLBLGen adapter entity for a row that links an EmailOutbound record to another entity
 * through EntityID and RelationType, and keeps its single many-to-one reference to
 * EmailOutboundEntity consistent with the EmailOutboundID foreign key. Reference changes, whether
 * from the EmailOutbound setter, from framework callbacks or from a change to the key field, all
 * end in SetupSyncEmailOutbound or DesetupSyncEmailOutbound, which own the _emailOutbound field
 * and its PropertyChanged subscription. Serialization writes that reference in GetObjectData and
 * reads it back in the protected constructor, both only outside Fast serialization mode. Static
 * custom-property dictionaries are built once by the static constructor and shared by every
 * instance.
 */
namespace RenvaTia.Data.Model.EntityClasses {
    [System.Serializable]
    public partial class EmailOutboundRelationEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundRelationEntity {
        /// <summary>
        /// Cached related EmailOutbound; null when none is attached. Written only by the sync
        /// helpers and the deserialization constructor, so that event wiring and the foreign key
        /// stay in step.
        /// </summary>
        private EmailOutboundEntity _emailOutbound;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Runs once per type, before any instance or static member is used, so the static
        /// dictionaries behind CustomProperties and FieldsCustomProperties are never null.
        /// </summary>
        static EmailOutboundRelationEntity() {
            SetupCustomPropertyHashtables();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected EmailOutboundRelationEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
            // Must mirror GetObjectData: the related entity is read only when the optimization
            // mode is not Fast, the same condition under which it was written.
            int key = 15;
            if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) {
                this._emailOutbound = (EmailOutboundEntity)info.GetValue(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), typeof(EmailOutboundEntity));
                if ((object)this._emailOutbound != null) {
                    // A deserialized entity has no event wiring, so the AfterSave handler is
                    // attached again here; it is skipped when the stored reference was null, which
                    // also covers entities serialized while marked for deletion.
                    this._emailOutbound.AfterSave += new System.EventHandler(base.OnEntityAfterSave);
                }
                // Called after the reference is restored so the shared helper sees the complete
                // related object.
                base.FixupDeserialization(RenvaTia.Data.Model.HelperClasses.DeserializationHelper.GetInstance());
            }
        }
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
            // The raw index is cast back to this entity's field enum so that only the
            // EmailOutboundID field is treated specially.
            EmailOutboundRelationFieldIndex index = (EmailOutboundRelationFieldIndex)fieldIndex;
            if (index != EmailOutboundRelationFieldIndex.EmailOutboundID) {
                base.PerformDesyncSetupFKFieldChange(fieldIndex);
            } else {
                // Changing the foreign key makes the cached EmailOutbound stale, so it is detached
                // with the related side signalled, but resetFKFields is false so the key value
                // just assigned is not cleared again.
                this.DesetupSyncEmailOutbound(true, false);
            }
        }
        protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity) {
            int key = 8;
            // A matching name routes to the EmailOutbound setter so the normal sync path runs; any
            // other name is handed to the OnSetRelatedEntityProperty hook and nothing is assigned
            // here.
            if (propertyName == RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)) {
                this.EmailOutbound = (EmailOutboundEntity)(object)entity;
            } else {
                this.OnSetRelatedEntityProperty(propertyName, entity);
            }
        }
        protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) {
            return GetRelationsForField(fieldName);
        }
        /// <summary>
        /// Returns a new collection on each call: it holds the EmailOutboundID relation when
        /// fieldName matches, and is empty for any other name, including null.
        /// </summary>
        internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName) {
            SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn;
            int key = 15;
            toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            if (fieldName == RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)) {
                toReturn.Add(Relations.EmailOutboundEntityUsingEmailOutboundID);
            }
            return toReturn;
        }
        protected override bool CheckOneWayRelations(string propertyName) {
            if (propertyName == null) {
                // The left operand is the constant false, so the result always equals the base
                // check for null.
                return (0 > 0) || base.CheckOneWayRelations((string)null);
            } else {
                return base.CheckOneWayRelations(propertyName);
            }
        }
        /// <summary>
        /// Framework callback when another object attaches itself to this entity; it is ignored
        /// unless the field name matches.
        /// </summary>
        protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName) {
            int key = 12;
            if (fieldName == RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)) {
                this.SetupSyncEmailOutbound(relatedEntity);
            }
        }
        protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) {
            int key = 11;
            if (fieldName == RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)) {
                // Passes signalRelatedEntity false because the related side started the unset, and
                // resetFKFields true so EmailOutboundID is cleared along with the reference.
                this.DesetupSyncEmailOutbound(false, true);
            }
        }
        /// <summary>
        /// No relation has this entity on its primary-key side, so nothing depends on it and the
        /// list is always empty.
        /// </summary>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities() {
            return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        }
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities() {
            // Holds at most one element: the referenced EmailOutbound on the primary-key side of
            // this entity's only relation, or nothing when no object is attached.
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            if ((object)this._emailOutbound != null) {
                toReturn.Add((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this._emailOutbound);
            }
            return toReturn;
        }
        /// <summary>
        /// The entity has no one-to-many or many-to-many collections, so this list is empty and the
        /// queue overrides below only defer to the base class.
        /// </summary>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() {
            return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            int key = 6;
            if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) {
                // An entity marked for deletion serializes a null reference, so the related graph
                // is not carried along with a row being removed.
                info.AddValue(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), (object)(base.MarkedForDeletion ? null : this._emailOutbound));
            }
            // The base call runs after the related entity is added, so both parts end up in the
            // same SerializationInfo.
            base.GetObjectData(info, context);
        }
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            return new RenvaTia.Data.Model.RelationClasses.EmailOutboundRelationRelations().GetAllRelations();
        }
        /// <summary>
        /// Builds a filter matching the EmailOutbound row whose primary key equals this entity's
        /// foreign key; with EmailOutboundID 42, the bucket selects EmailOutbound rows where
        /// EmailOutboundID = 42. The value is read at call time, so later changes to the key are
        /// not reflected.
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEmailOutbound() {
            SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add((SD.LLBLGen.Pro.ORMSupportClasses.IPredicate)new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(RenvaTia.Data.Model.HelperClasses.EmailOutboundFields.EmailOutboundID), (SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo)null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, (object)this.EmailOutboundID));
            return bucket;
        }
        protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {
            // The factory comes from the shared EntityFactoryCache2 rather than being newly
            // constructed on each call.
            return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.EmailOutboundRelationEntityFactory));
        }
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }
        protected override bool HasPopulatedMemberEntityCollections() {
            return base.HasPopulatedMemberEntityCollections();
        }
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
        protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData() {
            int key = 14;
            // Exposes the one related reference by name; its value is null when no EmailOutbound
            // is attached.
            return new System.Collections.Generic.Dictionary<string, object>() {
				{ RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), this._emailOutbound }
			};
        }
        /// <summary>
        /// Dependency injection runs before the OnInitClassMembersComplete hook, so code in that
        /// hook already sees injected members.
        /// </summary>
        private void InitClassMembers() {
            this.PerformDependencyInjection();
            this.OnInitClassMembersComplete();
        }
        /// <summary>
        /// Builds both static maps from scratch; _customProperties stays empty, and each field-name
        /// entry gets its own fresh empty dictionary.
        /// </summary>
        private static void SetupCustomPropertyHashtables() {
            int key = 7;
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)] = fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)] = fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)] = fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties[RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)] = fieldHashtable;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long EmailOutboundRelationID {
            get {
                // Reads through the base field store by index, so the value comes from the
                // entity's tracked field values; the cast back to long unboxes the stored object.
                return (long)((object)base.GetValue((int)(EmailOutboundRelationFieldIndex.EmailOutboundRelationID), true));
            }
            set {
                // Writing through SetValue lets the base class record the change and run
                // validation instead of storing the value in a field here.
                base.SetValue((int)(EmailOutboundRelationFieldIndex.EmailOutboundRelationID), (object)value);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long EmailOutboundID {
            get {
                return (long)((object)base.GetValue((int)(EmailOutboundRelationFieldIndex.EmailOutboundID), true));
            }
            set {
                // A change to this key reaches PerformDesyncSetupFKFieldChange, which drops a
                // cached EmailOutbound that no longer matches.
                base.SetValue((int)(EmailOutboundRelationFieldIndex.EmailOutboundID), (object)value);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long EntityID {
            get {
                return (long)((object)base.GetValue((int)(EmailOutboundRelationFieldIndex.EntityID), true));
            }
            set {
                base.SetValue((int)(EmailOutboundRelationFieldIndex.EntityID), (object)value);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RelationType {
            get {
                return (int)((object)base.GetValue((int)(EmailOutboundRelationFieldIndex.RelationType), true));
            }
            set {
                base.SetValue((int)(EmailOutboundRelationFieldIndex.RelationType), (object)value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType {
            get {
                return CustomProperties;
            }
        }
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {
            get {
                return _fieldsCustomProperties;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType {
            get {
                return FieldsCustomProperties;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual EmailOutboundEntity EmailOutbound {
            get {
                return this._emailOutbound;
            }
            // While deserializing, the other side is being rebuilt as well, so only local setup
            // runs; otherwise SetSingleRelatedEntityNavigator updates both sides and the foreign
            // key, passing the current reference as the old value.
            set {
                int key = 18;
                if (base.IsDeserializing)
                    this.SetupSyncEmailOutbound((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)value);
                else
                    base.SetSingleRelatedEntityNavigator((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)value, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)(this._emailOutbound), true);
            }
        }
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {
            get {
                // The entity is not part of any inheritance hierarchy, so it is never treated as a
                // subtype.
                return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;
            }
        }
        protected override bool LLBLGenProIsSubType {
            get {
                return false;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore()]
        protected override int LLBLGenProEntityTypeValue {
            get {
                return (int)(RenvaTia.Data.Model.EntityType.EmailOutboundRelationEntity);
            }
        }
        /// <summary>
        /// Explicit interface member that returns the same reference as EmailOutbound, typed as the
        /// read-only interface.
        /// </summary>
        RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundEntity RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundRelationEntity.EmailOutbound {
            get {
                return this.EmailOutbound;
            }
        }
        public virtual RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundRelationEntity AsReadOnly() {
            // Starts a fresh visit map, so each top-level call builds its own read-only graph.
            return this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
        }
        public virtual RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundRelationEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap) {
            // The map records entities already visited, so a cyclic graph returns the stored value
            // on a second visit; that value is null while this entity's wrapper is still being
            // built. A null objectMap throws NullReferenceException here.
            if (objectMap.ContainsKey(this))
                return (RenvaTia.Data.Model.EntityInterfaces.IEmailOutboundRelationEntity)(objectMap[this]);

            // Registered before the wrapper is constructed so that recursion back to this entity
            // stops at the ContainsKey check; the key is known to be absent, so Add cannot throw
            // for a duplicate.
            objectMap.Add(this, null);
            return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyEmailOutboundRelationEntity(this, objectMap);

        }
        private void DesetupSyncEmailOutbound(bool signalRelatedEntity, bool resetFKFields) {
            int key = 1;
            // Unsubscribes the change handler and unlinks the current reference, passing
            // EmailOutboundID as the field to reset when resetFKFields is true. It must run before
            // the field is nulled because the base call needs the old object.
            base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)(this._emailOutbound), new System.ComponentModel.PropertyChangedEventHandler(this.OnEmailOutboundPropertyChanged), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.RelationClasses.EmailOutboundRelationCache.EmailOutboundRelation, true, signalRelatedEntity, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), resetFKFields, new int[] { (int)EmailOutboundRelationFieldIndex.EmailOutboundID });
            this._emailOutbound = null;
        }
        private void SetupSyncEmailOutbound(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity) {
            int key = 18;
            // Reference equality makes reassigning the same instance, or null when already null, a
            // no-op. Switching from A to B first detaches A, with the key reset, then attaches B.
            if ((object)this._emailOutbound != (object)relatedEntity) {
                this.DesetupSyncEmailOutbound(true, true);
                this._emailOutbound = (EmailOutboundEntity)(relatedEntity);
                // Attaching subscribes OnEmailOutboundPropertyChanged, the same handler
                // DesetupSyncEmailOutbound removes.
                base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)(this._emailOutbound), new System.ComponentModel.PropertyChangedEventHandler(this.OnEmailOutboundPropertyChanged), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.RelationClasses.EmailOutboundRelationCache.EmailOutboundRelation, true);
            }
        }
        private void OnEmailOutboundPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {

            // No property name has a case, so every notification from the related EmailOutbound
            // reaches default and changes nothing.
            switch (e.PropertyName) {

                default:
                    break;
            }
        }
        private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) {
            this.OnInitializing();
            // A null fields argument makes the entity create its own field set, so a caller can
            // pass existing fields or none.
            this.Fields = (fields != null) ? fields : this.CreateFields();
            base.Validator = validator;
            // Fields and validator are assigned before member initialization and OnInitialized, so
            // hooks run by those steps can rely on both.
            this.InitClassMembers();
            this.OnInitialized();
        }
        public static RenvaTia.Data.Model.RelationClasses.EmailOutboundRelationRelations Relations {
            get {
                // Returns a new Relations object on every access, so callers do not share any
                // state through it.
                return new RenvaTia.Data.Model.RelationClasses.EmailOutboundRelationRelations();
            }
        }
        /// <summary>
        /// Shared static map filled by SetupCustomPropertyHashtables; it stays empty.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties {
            get {
                return _customProperties;
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEmailOutbound {
            get {
                int key = 1;
                // Builds a new many-to-one prefetch element on each access, with its own
                // EmailOutboundEntity collection. It uses element 0 of the collection from
                // GetRelationsForField, which holds a relation only when the name passed matches.
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new RenvaTia.Data.Model.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(RenvaTia.Data.Model.FactoryClasses.EmailOutboundEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)RenvaTia.Data.Model.EntityClasses.EmailOutboundRelationEntity.GetRelationsForField(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key))[0], (int)RenvaTia.Data.Model.EntityType.EmailOutboundRelationEntity, (int)RenvaTia.Data.Model.EntityType.EmailOutboundEntity, 0, (SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression)null, (SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression)null, (SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection)null, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }
        public static class MemberNames {
            /// <summary>
            /// Assigned once in the static constructor below and read-only afterwards.
            /// </summary>
            public static readonly string EmailOutbound;
            static MemberNames() {
                int key = 12;
                RenvaTia.Data.Model.EntityClasses.EmailOutboundRelationEntity.MemberNames.EmailOutbound = RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key);
            }
        }
    }
}
