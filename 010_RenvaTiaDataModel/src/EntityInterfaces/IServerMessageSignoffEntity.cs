/*
 * Exposes a signoff record as get-only properties: a row version, ID values for the message, user
 * and computer, a dismissal time, and the linked server message entity.
 */
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ServerMessageSignoff' in code.<br/><br/>
    /// </summary>
    public interface IServerMessageSignoffEntity
    {
        long ServerMessageSignoffID {get;}
        byte[] RowVersion {get;}
        long ServerMessageID {get;}
        long UserID {get;}
        long ComputerID {get;}
        System.DateTime Dismissed {get;}
        IServerMessageEntity ServerMessage { get; }

        /// <summary>
        /// Both AsReadOnly overloads return this interface type, so callers can only read the
        /// result through getters.
        /// </summary>
        IServerMessageSignoffEntity AsReadOnly();

        IServerMessageSignoffEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
