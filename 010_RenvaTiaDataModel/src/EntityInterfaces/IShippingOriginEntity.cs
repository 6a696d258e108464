using Selteza.Shared.Business;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShippingOrigin' in code.<br/><br/>
    /// </summary>
    public interface IShippingOriginEntity
    {
        /// <summary>
        /// Returns the origin as a AddressEntity from Selteza.Shared.Business; the fields below
        /// are read through getters only.
        /// </summary>
        AddressEntity AsPersonAdapter();
        long ShippingOriginID {get;}
        byte[] RowVersion {get;}
        string Description {get;}
        string FirstName {get;}
        string MiddleName {get;}
        string LastName {get;}
        string Company {get;}
        /// <summary>
        /// Three street lines are kept separately; any of them may be null or empty.
        /// </summary>
        string Street1 {get;}
        string Street2 {get;}
        string Street3 {get;}
        string City {get;}
        string StateProvCode {get;}
        string PostalCode {get;}
        string CountryCode {get;}
        string Phone {get;}
        string Fax {get;}
        string Email {get;}
        string Website {get;}

        IShippingOriginEntity AsReadOnly();

        IShippingOriginEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
