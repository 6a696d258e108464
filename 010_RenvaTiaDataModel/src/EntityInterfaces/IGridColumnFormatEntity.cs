/*
 * Get-only per-user grid column setting: a user ID and a column Guid paired with a Settings
 * string, under its own row ID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGridColumnFormatEntity
    {
        long GridColumnFormatID {get;}
        long UserID {get;}
        Guid ColumnGuid {get;}
        string Settings {get;}

        IGridColumnFormatEntity AsReadOnly();

        IGridColumnFormatEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
