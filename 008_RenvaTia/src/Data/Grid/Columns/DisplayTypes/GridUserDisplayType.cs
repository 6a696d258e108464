using System;
using System.Drawing;
using RenvaTia.Properties;
using RenvaTia.Users;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the key of a user, shown by the user's name with the user image (the sample is its text and image)
    /// </summary>
    public class GridUserDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The user's name; empty for no user
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            object[] sample = value as object[];
            if (sample != null)
            {
                return (string) sample[0];
            }

            return value == null ? string.Empty : UserState.GetUserById(Convert.ToInt64(value))?.Username ?? string.Empty;
        }

        /// <summary>
        /// The user image for a user
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            object[] sample = value as object[];
            if (sample != null)
            {
                return (Image) sample[1];
            }

            return value == null ? null : Resources.user_16;
        }
    }
}
