namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class NetStampsLayout {
        
        private string nameField;
        
        private string descriptionField;
        
        private string serialNumberPatternField;
        
        private int numRowsField;
        
        private int numColumnsField;
        
        private string backgroundImageURLField;
        
        private int backgroundImageWidthPxField;
        
        private int backgroundImageHeightPxField;
        
        private string emptyNetStampImageURLField;
        
        private string usedNetStampImageURLField;
        
        private string printedNetStampImageURLField;
        
        private int netStampImageWidthPxField;
        
        private int netStampImageHeightPxField;
        
        private int row1StartsAtPxField;
        
        private int column1StartsAtPxField;
        
        private int horizontalSpaceBetweenNetStampsPxField;
        
        private int verticalSpaceBetweenNetStampsPxField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string SerialNumberPattern {
            get {
                return this.serialNumberPatternField;
            }
            set {
                this.serialNumberPatternField = value;
            }
        }
        
        public int NumRows {
            get {
                return this.numRowsField;
            }
            set {
                this.numRowsField = value;
            }
        }
        
        public int NumColumns {
            get {
                return this.numColumnsField;
            }
            set {
                this.numColumnsField = value;
            }
        }
        
        public string BackgroundImageURL {
            get {
                return this.backgroundImageURLField;
            }
            set {
                this.backgroundImageURLField = value;
            }
        }
        
        public int BackgroundImageWidthPx {
            get {
                return this.backgroundImageWidthPxField;
            }
            set {
                this.backgroundImageWidthPxField = value;
            }
        }
        
        public int BackgroundImageHeightPx {
            get {
                return this.backgroundImageHeightPxField;
            }
            set {
                this.backgroundImageHeightPxField = value;
            }
        }
        
        public string EmptyNetStampImageURL {
            get {
                return this.emptyNetStampImageURLField;
            }
            set {
                this.emptyNetStampImageURLField = value;
            }
        }
        
        public string UsedNetStampImageURL {
            get {
                return this.usedNetStampImageURLField;
            }
            set {
                this.usedNetStampImageURLField = value;
            }
        }
        
        public string PrintedNetStampImageURL {
            get {
                return this.printedNetStampImageURLField;
            }
            set {
                this.printedNetStampImageURLField = value;
            }
        }
        
        public int NetStampImageWidthPx {
            get {
                return this.netStampImageWidthPxField;
            }
            set {
                this.netStampImageWidthPxField = value;
            }
        }
        
        public int NetStampImageHeightPx {
            get {
                return this.netStampImageHeightPxField;
            }
            set {
                this.netStampImageHeightPxField = value;
            }
        }
        
        public int Row1StartsAtPx {
            get {
                return this.row1StartsAtPxField;
            }
            set {
                this.row1StartsAtPxField = value;
            }
        }
        
        public int Column1StartsAtPx {
            get {
                return this.column1StartsAtPxField;
            }
            set {
                this.column1StartsAtPxField = value;
            }
        }
        
        public int HorizontalSpaceBetweenNetStampsPx {
            get {
                return this.horizontalSpaceBetweenNetStampsPxField;
            }
            set {
                this.horizontalSpaceBetweenNetStampsPxField = value;
            }
        }
        
        public int VerticalSpaceBetweenNetStampsPx {
            get {
                return this.verticalSpaceBetweenNetStampsPxField;
            }
            set {
                this.verticalSpaceBetweenNetStampsPxField = value;
            }
        }
    }
}
