#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.SerializableAttribute()]
    public class AttributeGroupTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 attributeGroupIDField;
        
        private string attributeGroupNameField;
        
        private DataInt32 sortOrderField;
        
        private bool hideField;
        
        private bool allowDrillDownField;
        
        private bool allowMultipleField;
        
        private bool tieVariantInventoryField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private AttributeTrans[] attributeColTransField;
        
        /// <remarks/>
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        /// <remarks/>
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 AttributeGroupID {
            get {
                return this.attributeGroupIDField;
            }
            set {
                this.attributeGroupIDField = value;
            }
        }
        
        /// <remarks/>
        public string AttributeGroupName {
            get {
                return this.attributeGroupNameField;
            }
            set {
                this.attributeGroupNameField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        public bool Hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowDrillDown {
            get {
                return this.allowDrillDownField;
            }
            set {
                this.allowDrillDownField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowMultiple {
            get {
                return this.allowMultipleField;
            }
            set {
                this.allowMultipleField = value;
            }
        }
        
        /// <remarks/>
        public bool TieVariantInventory {
            get {
                return this.tieVariantInventoryField;
            }
            set {
                this.tieVariantInventoryField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        /// <remarks/>
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }

        /// <remarks/>
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public AttributeTrans[] AttributeColTrans {
            get {
                return this.attributeColTransField;
            }
            set {
                this.attributeColTransField = value;
            }
        }
    }
}

#pragma warning restore 1591
