using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericFileStoreEntity : IStoreEntity
    {
        long FileFormat {get;}
        int FileSource {get;}
        int DiskFolder {get;}
        string FtpAccountID {get;}
        System.Nullable<long> FtpFolder {get;}
        string EmailAccountID {get;}
        System.Nullable<long> EmailIncomingFolder {get;}
        string EmailFolderValidityID {get;}
        long EmailFolderLastMessageID {get;}
        long EmailOnlyUnread {get;}
        bool NamePatternMatch {get;}
        string NamePatternSkip {get;}
        string SuccessAction {get;}
        int SuccessMoveFolder {get;}
        string ErrorAction {get;}
        int ErrorMoveFolder {get;}
        string XmlXsltFileName {get;}
        string XmlXsltContent {get;}
        string FlatImportMap {get;}

        new IGenericFileStoreEntity AsReadOnly();

        new IGenericFileStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
