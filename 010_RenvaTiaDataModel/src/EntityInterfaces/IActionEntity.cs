/*
 * Presents an action row as get-only properties, so code holding this interface cannot change it.
 * Limit lists, trigger settings and owner come through as strings, and both AsReadOnly overloads
 * return IActionEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IActionEntity
    {
        long ActionID {get;}
        byte[] RowVersion {get;}
        string Name {get;}
        bool Enabled {get;}
        int ComputerLimitedType {get;}
        string InternalComputerLimitedList {get;}
        bool StoreLimited {get;}
        string InternalStoreLimitedList {get;}
        int TriggerType {get;}
        string TriggerSettings {get;}
        string TaskSummary {get;}
        string InternalOwner {get;}

        IActionEntity AsReadOnly();

        IActionEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
