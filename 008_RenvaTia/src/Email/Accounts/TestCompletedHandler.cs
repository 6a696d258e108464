namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Handler for the end of an email account connection test
    /// </summary>
    public delegate void TestCompletedHandler(object sender, AccountOperationCompletedEventArgs e);
}
