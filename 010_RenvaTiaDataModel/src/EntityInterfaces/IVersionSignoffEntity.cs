/*
 * Records a version string signed off by a given user on a given computer, with AsReadOnly
 * overloads that return the same interface.
 */
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IVersionSignoffEntity
    {
        long VersionSignoffID {get;}
        string Version {get;}
        long UserID {get;}
        long ComputerID {get;}

        IVersionSignoffEntity AsReadOnly();

        IVersionSignoffEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
