/*
 * Presents a customer as get-only values: a billing address block and a shipping address block
 * with the same fields in the same order, plus rollup counts and a total.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface ICustomerEntity
    {
        int RollupNoteCount {get;}
        long CustomerID {get;}
        string ShipAddressID {get;}
        string CreditHold {get;}
        string BillAddressID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// Bill and Ship members pair up one to one (BillCity with ShipCity and so on), so code
        /// copying one address to the other can walk both lists in step.
        /// </summary>
        string BillFirstName {get;}
        string BillMiddleName {get;}
        string BillLastName {get;}
        string BillCompany {get;}
        string BillStreet1 {get;}
        string BillStreet2 {get;}
        string BillStreet3 {get;}
        string BillCity {get;}
        string BillStateProvCode {get;}
        string BillPostalCode {get;}
        string BillCountryCode {get;}
        string BillPhone {get;}
        string BillFax {get;}
        string BillEmail {get;}
        string BillWebsite {get;}
        string ShipFirstName {get;}
        string ShipMiddleName {get;}
        string ShipLastName {get;}
        string ShipCompany {get;}
        string ShipStreet1 {get;}
        string ShipStreet2 {get;}
        string ShipStreet3 {get;}
        string ShipCity {get;}
        string ShipStateProvCode {get;}
        string ShipPostalCode {get;}
        string ShipCountryCode {get;}
        string ShipPhone {get;}
        string ShipFax {get;}
        string ShipEmail {get;}
        string ShipWebsite {get;}
        int RollupOrderCount {get;}
        /// <summary>
        /// RollupOrderTotal is decimal, which keeps money exact, while the counts are ints.
        /// </summary>
        decimal RollupOrderTotal {get;}

        ICustomerEntity AsReadOnly();

        ICustomerEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
