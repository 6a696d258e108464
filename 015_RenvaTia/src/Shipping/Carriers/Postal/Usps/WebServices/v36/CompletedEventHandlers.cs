namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    using System;

    // v36's own completion handlers where the SwsimV152 ones of the enclosing namespace take other arguments

    public delegate void GetRatesCompletedEventHandler(object sender, GetRatesCompletedEventArgs e);

    public delegate void CreateScanFormCompletedEventHandler(object sender, CreateScanFormCompletedEventArgs e);

    public class CreateScanFormCompletedEventArgs : SwsimCompletedEventArgs {
        internal CreateScanFormCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result => (string)Results(0);
        public string ScanFormId => (string)Results(1);
        public string Url => (string)Results(2);
    }
}
