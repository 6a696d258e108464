/*
 * Presents a queued action as get-only properties, carrying the action's id, name and version
 * bytes beside the queue item's own status, step and lock fields.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IActionQueueEntity
    {
        long ActionQueueID {get;}
        byte[] RowVersion {get;}
        long ActionID {get;}
        string ActionName {get;}
        int ActionQueueType {get;}
        byte[] ActionVersion {get;}
        byte[] QueueVersion {get;}
        DateTime TriggerDate {get;}
        long TriggerComputerID {get;}
        string InternalComputerLimitedList {get;}
        /// <summary>
        /// Nullable, so a queued item may reference no entity; test HasValue before using Value.
        /// </summary>
        System.Nullable<long> EntityID {get;}
        int Status {get;}
        int NextStep {get;}
        string ContextLock {get;}
        string ExtraData {get;}
        string LastActiveStep {get;}
        string CustomEndpoint {get;}

        IActionQueueEntity AsReadOnly();

        IActionQueueEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
