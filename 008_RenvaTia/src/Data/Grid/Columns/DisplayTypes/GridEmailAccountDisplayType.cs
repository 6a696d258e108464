using System;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the key of an email account, shown by the account's name
    /// </summary>
    public class GridEmailAccountDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The name of the account; empty for no (or a deleted) account
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            if (value == null || value is string)
            {
                return (string) value ?? string.Empty;
            }

            return EmailAccountManager.GetEmailAccount(Convert.ToInt64(value))?.AccountName ?? string.Empty;
        }
    }
}
