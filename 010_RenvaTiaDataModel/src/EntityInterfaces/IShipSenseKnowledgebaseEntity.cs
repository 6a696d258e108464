using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShipSenseKnowledgebase' in code.<br/><br/>
    /// </summary>
    public interface IShipSenseKnowledgebaseEntity
    {
        string Hash {get;}
        /// <summary>
        /// Entry is raw bytes; nothing in this contract says how they are encoded.
        /// </summary>
        byte[] Entry {get;}

        IShipSenseKnowledgebaseEntity AsReadOnly();

        IShipSenseKnowledgebaseEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
