using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'Resource' in code.<br/><br/>
    /// </summary>
    public interface IResourceEntity
    {
        long ResourceID {get;}
        byte[] Data {get;}
        byte[] Checksum {get;}
        /// <summary>
        /// Compressed is a separate flag, so Data alone does not tell whether its bytes are
        /// compressed.
        /// </summary>
        bool Compressed {get;}
        string Filename {get;}

        IResourceEntity AsReadOnly();

        IResourceEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
