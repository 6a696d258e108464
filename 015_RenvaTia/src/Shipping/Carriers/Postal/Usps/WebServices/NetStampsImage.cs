using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NetStampsImage {
        private string imageNameField;
        private int imageIDField;
        private string imageCategoryField;
        private string imageDescriptionField;
        private string imageUrlField;
        private int imageIndexField;
        private NetStampsImageType imageTypeField;
        private bool previewOnlyField;
        private Plan[] plansUpgradeToPrintImageField;
        /// <remarks/>
        public string ImageName {
            get {
                return this.imageNameField;
            }
            set {
                this.imageNameField = value;
            }
        }
        /// <remarks/>
        public int ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }
        /// <remarks/>
        public string ImageCategory {
            get {
                return this.imageCategoryField;
            }
            set {
                this.imageCategoryField = value;
            }
        }
        /// <remarks/>
        public string ImageDescription {
            get {
                return this.imageDescriptionField;
            }
            set {
                this.imageDescriptionField = value;
            }
        }
        /// <remarks/>
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        /// <remarks/>
        public int ImageIndex {
            get {
                return this.imageIndexField;
            }
            set {
                this.imageIndexField = value;
            }
        }
        /// <remarks/>
        public NetStampsImageType ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        /// <remarks/>
        public bool PreviewOnly {
            get {
                return this.previewOnlyField;
            }
            set {
                this.previewOnlyField = value;
            }
        }
        /// <remarks/>
        public Plan[] PlansUpgradeToPrintImage {
            get {
                return this.plansUpgradeToPrintImageField;
            }
            set {
                this.plansUpgradeToPrintImageField = value;
            }
        }
    }
}
