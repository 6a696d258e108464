using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using Rebex.Net;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.FileTransfer;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.FTP
{
    /// <summary>
    /// A source for files in a folder of the store's FTP account
    /// </summary>
    public class FtpSource : FileSource
    {
        static readonly ILog log = LogManager.GetLogger(typeof(FtpSource));

        readonly GenericFileStoreEntity store;
        IFtp ftp;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpSource(GenericFileStoreEntity store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        /// <summary>
        /// The first file of the folder matching the store's name patterns (by name), read from the server; null if none
        /// </summary>
        public override GenericFileSource GetSource()
        {
            try
            {
                IFtp client = GetClient();
                client.ChangeDirectoryAsync(store.FtpFolder).GetAwaiter().GetResult();

                string pattern = string.IsNullOrWhiteSpace(store.NamePatternMatch) ? "*" : store.NamePatternMatch;
                List<string> names = client.GetList().Where(x => !x.IsDirectory && StringUtility.StringLikePatternMatch(x.Name, pattern))
                    .Select(x => x.Name).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
                int count = names.Count;

                if (!string.IsNullOrWhiteSpace(store.NamePatternSkip))
                {
                    names = names.Where(x => !StringUtility.StringLikePatternMatch(x, store.NamePatternSkip)).ToList();
                }

                log.InfoFormat("Found {0} files, {1} files after skipping files based on the file name pattern.", count, names.Count);

                if (names.Count == 0)
                {
                    return null;
                }

                string path = Combine(store.FtpFolder, names[0]);
                using (MemoryStream content = new MemoryStream())
                {
                    client.GetFileAsync(path, content).GetAwaiter().GetResult();
                    return new FtpFileSource(names[0], path, content.ToArray());
                }
            }
            catch (Exception ex) when (ex is NetworkSessionException || ex is FileTransferException)
            {
                throw new GenericFileLoadException("RenvaTia encountered an error while reading files from FTP: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// The file was imported: move it to the success folder or delete it, as the store is set to
        /// </summary>
        public override void ProcessSource(GenericFileSource source)
        {
            switch ((FileFieldSource) store.SuccessAction)
            {
                case FileFieldSource.Manual:
                    MoveToFolder((FtpFileSource) source, store.SuccessMoveFolder, "the import completed");
                    break;

                case FileFieldSource.Automatic:
                    DeleteFile((FtpFileSource) source, "the import completed");
                    break;

                default:
                    throw new InvalidOperationException("RenvaTia encountered an error while determining the action to take on the source file. "
                        + "Cannot perform unexpected file action: " + (FileFieldSource) store.SuccessAction);
            }
        }

        /// <summary>
        /// The file failed to import: stop with the error or move the file to the error folder, as the store is set to
        /// </summary>
        public override void HandleSourceError(GenericFileSource source, GenericFileStoreException ex)
        {
            switch ((FileSourceKind) store.ErrorAction)
            {
                case FileSourceKind.Local:
                    throw new GenericFileStoreException(string.Format("RenvaTia encountered an error while importing the file: {0} . The error message was: {1} ",
                        source.Name, ex.Message), ex);

                case FileSourceKind.Remote:
                    MoveToFolder((FtpFileSource) source, store.ErrorMoveFolder, "the import failed");
                    break;

                default:
                    throw new InvalidOperationException("RenvaTia encountered an error while determining the action to take on the source file. "
                        + "Cannot perform unexpected error action: " + (FileSourceKind) store.ErrorAction);
            }
        }

        /// <summary>
        /// Close the connection to the server
        /// </summary>
        protected override void DisposeResources(bool disposing)
        {
            base.DisposeResources(disposing);

            if (disposing && ftp != null)
            {
                try
                {
                    ftp.Disconnect();
                }
                catch (NetworkSessionException ex)
                {
                    log.Error("An error occured disconnecting FTP: ", ex);
                }

                ftp.Dispose();
                ftp = null;
            }
        }

        /// <summary>
        /// The connection to the store's FTP account, made the first time it is needed
        /// </summary>
        private IFtp GetClient() => ftp ?? (ftp = FtpConnector.ConnectAndLogin(FtpAccountRepository.GetAccountById(store.FtpAccountID.Value)));

        /// <summary>
        /// Move the file to the folder, under its name stamped with the time
        /// </summary>
        private void MoveToFolder(FtpFileSource file, string folder, string reason)
        {
            string target = Combine(folder, string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(file.Name), DateTime.Now.ToString("yyyyMMddHHmmss"), Path.GetExtension(file.Name)));
            log.InfoFormat("Moving {0} to {1}.", file.RemotePath, target);

            try
            {
                GetClient().RenameAsync(file.RemotePath, target).GetAwaiter().GetResult();
            }
            catch (NetworkSessionException ex)
            {
                log.Warn("Moving " + file.Name + " to " + folder + " because " + reason + " failed due to: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Delete the file from the server
        /// </summary>
        private void DeleteFile(FtpFileSource file, string reason)
        {
            log.InfoFormat("Deleting {0}.", file.RemotePath);

            try
            {
                GetClient().DeleteFile(file.RemotePath);
            }
            catch (NetworkSessionException ex)
            {
                log.Warn("Deleting " + file.Name + " because " + reason + " failed due to: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// The path of the name in the folder
        /// </summary>
        private static string Combine(string folder, string name) => (folder ?? "").TrimEnd('/') + "/" + name;
    }

    /// <summary>
    /// A file read from an FTP folder
    /// </summary>
    public class FtpFileSource : GenericFileSource
    {
        readonly string name;
        readonly byte[] content;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpFileSource(string name, string remotePath, byte[] content)
        {
            this.name = name;
            this.content = content;
            RemotePath = remotePath;
        }

        /// <summary>
        /// The name of the file
        /// </summary>
        public override string Name => name;

        /// <summary>
        /// The path of the file on the server
        /// </summary>
        public string RemotePath { get; }

        /// <summary>
        /// The file's content as read from the server
        /// </summary>
        public override Stream OpenStream() => new MemoryStream(content, false);
    }
}
