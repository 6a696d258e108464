/*
 * Status row for one service on one computer, with an int ServiceType and State and nullable
 * timestamps for start, stop, check-in, state change, detail update and computer time.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IServiceStatusEntity
    {
        long ServiceStatusID {get;}
        byte[] RowVersion {get;}
        long ComputerID {get;}
        int ServiceType {get;}
        /// <summary>
        /// Each timestamp is nullable, so one that was never recorded has no value instead of a
        /// default date.
        /// </summary>
        System.Nullable<DateTime> LastStartDateTime {get;}
        System.Nullable<DateTime> LastStopDateTime {get;}
        System.Nullable<DateTime> LastCheckInDateTime {get;}
        string ServiceFullName {get;}
        string ServiceDisplayName {get;}
        /// <summary>
        /// ServerID is a byte array, while MachineID and ComputerID are longs.
        /// </summary>
        byte[] ServerID {get;}
        long MachineID {get;}
        int State {get;}
        System.Nullable<DateTime> StateChangeDateTime {get;}
        System.Nullable<DateTime> LastDetailsUpdateDateTime {get;}
        System.Nullable<DateTime> ComputerDateTime {get;}
        string RenvaTiaVersion {get;}
        string MearsureVersion {get;}

        IServiceStatusEntity AsReadOnly();

        IServiceStatusEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
