using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'Search' in code.<br/><br/>
    /// </summary>
    public interface ISearchEntity
    {
        long SearchID {get;}
        /// <summary>
        /// Started and Pinged are separate DateTime values, which carry a Kind but no UTC offset.
        /// </summary>
        System.DateTime Started {get;}
        System.DateTime Pinged {get;}
        long FilterNodeID {get;}
        long UserID {get;}
        long ComputerID {get;}

        ISearchEntity AsReadOnly();

        ISearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
