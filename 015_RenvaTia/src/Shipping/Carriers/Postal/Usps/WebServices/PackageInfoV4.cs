namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public partial class PackageInfoV4 {
        
        private PackageTypeV9 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private EntryFacilityV1? entryFacilityField;
        
        private bool entryFacilityFieldSpecified;
        
        private SortTypeV1? sortTypeField;
        
        private bool sortTypeFieldSpecified;
        
        private EnclosedServiceType? enclosedServiceTypeField;
        
        private bool enclosedServiceTypeFieldSpecified;
        
        private EnclosedPackageType? enclosedPackageTypeField;
        
        private bool enclosedPackageTypeFieldSpecified;
        
        public PackageInfoV4() {
            this.weightLbField = 0D;
            this.weightOzField = 0D;
        }
        
        /// <remarks/>
        public PackageTypeV9 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfLabels {
            get {
                return this.numberOfLabelsField;
            }
            set {
                this.numberOfLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EntryFacilityV1? EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFacilitySpecified {
            get {
                return this.entryFacilityFieldSpecified;
            }
            set {
                this.entryFacilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SortTypeV1? SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortTypeSpecified {
            get {
                return this.sortTypeFieldSpecified;
            }
            set {
                this.sortTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnclosedServiceType? EnclosedServiceType {
            get {
                return this.enclosedServiceTypeField;
            }
            set {
                this.enclosedServiceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedServiceTypeSpecified {
            get {
                return this.enclosedServiceTypeFieldSpecified;
            }
            set {
                this.enclosedServiceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EnclosedPackageType? EnclosedPackageType {
            get {
                return this.enclosedPackageTypeField;
            }
            set {
                this.enclosedPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedPackageTypeSpecified {
            get {
                return this.enclosedPackageTypeFieldSpecified;
            }
            set {
                this.enclosedPackageTypeFieldSpecified = value;
            }
        }
    }
}
