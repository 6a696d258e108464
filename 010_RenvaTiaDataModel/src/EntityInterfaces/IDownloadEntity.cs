/*
 * Records one download run for a store as get-only values: who started it, when it started and
 * ended, counts, result, error details, a batch id and a raw log.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDownloadEntity
    {
        long DownloadID {get;}
        byte[] RowVersion {get;}
        long StoreID {get;}
        string ComputerID {get;}
        string UserID {get;}
        System.Nullable<int> InitiatedBy {get;}
        DateTime Started {get;}
        /// <summary>
        /// Ended is nullable while Started is not, so a run can have a start without an end.
        /// </summary>
        System.Nullable<DateTime> Ended {get;}
        string Duration {get;}
        long QuantityTotal {get;}
        string QuantityNew {get;}
        int Result {get;}
        string ErrorMessage {get;}
        Guid BatchID {get;}
        string Initiation {get;}
        string DownloadDetailCount {get;}
        byte[] Log {get;}
        long OrdersQuantitySaved {get;}
        System.Nullable<int> ErrorLevel {get;}
        System.Nullable<int> ServerMessages {get;}
        int OnlineStatusCode {get;}
        string OnlineStatus {get;}
        Guid UpdatedOnlineStatus {get;}

        IDownloadEntity AsReadOnly();

        IDownloadEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
