using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'StatusPreset' in code.<br/><br/>
    /// </summary>
    public interface IStatusPresetEntity
    {
        long StatusPresetID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// StoreID is nullable, so a preset can exist with no store ID set.
        /// </summary>
        System.Nullable<long> StoreID {get;}
        int StatusTarget {get;}
        string StatusText {get;}
        bool IsDefault {get;}

        IStatusPresetEntity AsReadOnly();

        IStatusPresetEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
