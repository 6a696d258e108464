using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SystemData' in code.<br/><br/>
    /// </summary>
    public interface ISystemDataEntity
    {
        /// <summary>
        /// The key is a bool, so only two distinct key values exist.
        /// </summary>
        bool SystemDataID {get;}
        byte[] RowVersion {get;}
        System.Guid DatabaseID {get;}
        System.DateTime DateFiltersLastUpdate {get;}
        string TemplateVersion {get;}

        ISystemDataEntity AsReadOnly();

        ISystemDataEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
