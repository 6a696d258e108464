namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The messages of the email account editor and its outgoing check
    /// </summary>
    public static class EmailResources
    {
        public static string MissingAccount => "Enter the name and email address of the account.";
        public static string MissingHost => "Enter the incoming and outgoing mail servers of the account.";
        public static string MissingUsername => "Enter the username of the account.";
        public static string InvalidEmail => "Enter a valid email address to send the test email to.";
        public static string ValidatingOutbound => "Checking Outgoing Mail";
        public static string ValidatingOutboundDescription => "Sending a test email through the outgoing mail server.";
        public static string ValidateOutboundPreparing => "Preparing...";
        public static string ValidateOutboundConnecting => "Connecting to the outgoing mail server...";
        public static string ValidateOutboundTo => "{0}";
        public static string ValidateOutboundSubject => "Test email";
        public static string ValidateOutboundBody => "This is a test email sent to check the outgoing mail settings of the account.";
        public static string DoneWork => "Done";
    }
}
