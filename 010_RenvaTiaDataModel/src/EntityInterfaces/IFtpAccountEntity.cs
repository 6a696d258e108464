/*
 * Get-only FTP connection settings: host, credentials, port, security type, passive mode and
 * control-connection reuse. InternalOwnerID is nullable, so an account may have no owner ID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFtpAccountEntity
    {
        System.Int64 FtpAccountID {get;}
        string Host {get;}
        string Username {get;}
        string Password {get;}
        System.Int32 Port {get;}
        System.Int32 SecurityType {get;}
        System.Boolean Passive {get;}
        Nullable<System.Int64> InternalOwnerID {get;}
        System.Boolean ReuseControlConnectionSession {get;}

        IFtpAccountEntity AsReadOnly();

        IFtpAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
