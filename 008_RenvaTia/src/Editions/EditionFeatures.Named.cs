namespace RenvaTia.Editions
{
    /// <summary>
    /// The capability flags by the names the edition XML gives them (in the order StoreEditionFactory writes them)
    /// </summary>
    public partial class EditionFeatures
    {
        public bool AccountDeletion { get => rules0; set => rules0 = value; }

        public bool AdvancedSearch { get => rules1; set => rules1 = value; }

        public bool Printing { get => rules2; set => rules2 = value; }

        public bool MobileApp { get => rules3; set => rules3 = value; }

        public bool ManualOrder { get => rules4; set => rules4 = value; }

        public bool ManualOrderItem { get => rules5; set => rules5 = value; }

        public bool ProductCatalog { get => rules6; set => rules6 = value; }

        public bool AutoPrint { get => rules7; set => rules7 = value; }

        public bool FedEx { get => rules8; set => rules8 = value; }

        public bool Ups { get => rules9; set => rules9 = value; }

        public bool iParcel { get => rules10; set => rules10 = value; }

        public bool OtherCarrier { get => rules11; set => rules11 = value; }

        public bool InsuranceAccess { get => rules12; set => rules12 = value; }

        public bool Dimensions { get => rules13; set => rules13 = value; }
    }
}
