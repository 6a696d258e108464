using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// An entity that represents a dimensioned profile.  
    /// </summary>
    public interface IDimensionsProfileEntity
    {
        /// <summary>
        /// Primary key field of the entity.
        /// </summary>
        long DimensionsProfileID { get; }

        /// <summary>Gets the name.</summary>
        string Name { get; }

        /// <summary>Gets the length.</summary>
        double Length { get; }

        /// <summary>Gets the width.</summary>
        double Width { get; }

        /// <summary>Gets the height.</summary>
        double Height { get; }

        /// <summary>Gets the weight.</summary>
        double Weight { get; }

        /// <summary>
        /// Create a read-only clone of this entity
        /// </summary>
        /// <returns></returns>
        IDimensionsProfileEntity AsReadOnly();

        /// <summary>
        /// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
        /// </summary>
        /// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
        /// <returns></returns>
        IDimensionsProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
