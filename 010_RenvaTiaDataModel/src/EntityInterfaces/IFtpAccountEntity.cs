using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFtpAccountEntity
    {
        string FtpAccountID {get;}
        string Host {get;}
        string Username {get;}
        string Password {get;}
        string Port {get;}
        string SecurityType {get;}
        string Passive {get;}
        string InternalOwnerID {get;}
        string ReuseControlConnectionSession {get;}

        IFtpAccountEntity AsReadOnly();

        IFtpAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
