/*
 * Holds one changed value within an audit as get-only fields, linked to both AuditChangeID and
 * AuditID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAuditChangeDetailEntity
    {
        long AuditChangeDetailID {get;}
        long AuditChangeID {get;}
        long AuditID {get;}
        string DisplayName {get;}
        byte DisplayFormat {get;}
        byte DataType {get;}
        string TextOld {get;}
        string TextNew {get;}
        /// <summary>
        /// Old and new values come both as text and as untyped object; callers must cast VariantOld
        /// and VariantNew themselves.
        /// </summary>
        object VariantOld {get;}
        object VariantNew {get;}

        IAuditChangeDetailEntity AsReadOnly();

        IAuditChangeDetailEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
