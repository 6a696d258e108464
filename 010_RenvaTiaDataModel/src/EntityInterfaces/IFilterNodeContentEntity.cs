/*
 * Get-only view of a filter node content row: versions, status, initial and update calculation
 * text, masks, cost, count and an entity-exists query.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFilterNodeContentEntity
    {
        global::System.Int64 FilterNodeContentID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// An Int64 counter, separate from the byte[] RowVersion above it.
        /// </summary>
        global::System.Int64 CountVersion {get;}
        global::System.Int16 Status {get;}
        global::System.String InitialCalculation {get;}
        global::System.String UpdateCalculation {get;}
        /// <summary>
        /// ColumnMask is a byte array, while JoinMask is an Int32.
        /// </summary>
        global::System.Byte[] ColumnMask {get;}
        global::System.Int32 JoinMask {get;}
        global::System.Int32 Cost {get;}
        global::System.Int32 Count {get;}
        global::System.String EntityExistsQuery {get;}

        IFilterNodeContentEntity AsReadOnly();

        IFilterNodeContentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
