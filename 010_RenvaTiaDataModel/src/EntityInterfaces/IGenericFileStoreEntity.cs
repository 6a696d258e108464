/*
 * Store view describing where import files come from and what happens to them afterwards: format
 * and source codes, disk, FTP and email source settings, name patterns, success and error actions,
 * and XSLT and flat import map settings.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericFileStoreEntity : IStoreEntity
    {
        int FileFormat {get;}
        int FileSource {get;}
        string DiskFolder {get;}
        /// <summary>
        /// The FTP and email account links are nullable, so a store may reference neither.
        /// </summary>
        long? FtpAccountID {get;}
        string FtpFolder {get;}
        long? EmailAccountID {get;}
        string EmailIncomingFolder {get;}
        long EmailFolderValidityID {get;}
        long EmailFolderLastMessageID {get;}
        bool EmailOnlyUnread {get;}
        string NamePatternMatch {get;}
        string NamePatternSkip {get;}
        int SuccessAction {get;}
        string SuccessMoveFolder {get;}
        int ErrorAction {get;}
        string ErrorMoveFolder {get;}
        string XmlXsltFileName {get;}
        string XmlXsltContent {get;}
        string FlatImportMap {get;}
    }
}
