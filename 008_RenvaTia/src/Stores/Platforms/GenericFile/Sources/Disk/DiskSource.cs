using RenvaTia.Data.Model.EntityClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Selteza.Shared.Utility;
using log4net;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Disk
{
    /// <summary>
    /// File source plugin for local disk files
    /// </summary>
    public class DiskSource : FileSource
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DiskSource));

        GenericFileStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public DiskSource(GenericFileStoreEntity store)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            this.store = store;
        }

        /// <summary>
        /// Loads the next available file from a local disk folder
        /// </summary>
        public override GenericFileSource GetSource()
        {
            if (!Directory.Exists(store.DiskFolder))
            {
                throw new GenericFileLoadException(string.Format("The folder '{0}' does not exist.", store.DiskFolder));
            }

            try
            {
                GenericFileSource diskFile = null;

                string pattern = "*.*";
                if (!string.IsNullOrWhiteSpace(store.NamePatternMatch))
                {
                    pattern = store.NamePatternMatch;
                }

                // Get all the files in the disk folder matching the specified pattern

                DirectoryInfo folder = new DirectoryInfo(store.DiskFolder);
                List<FileInfo> diskFiles = folder.GetFiles(pattern)
                    .OrderBy(file => file.LastWriteTime > file.CreationTime ? file.LastWriteTime : file.CreationTime).ToList();

                int count = diskFiles.Count;

                diskFiles = ApplySkipPattern(diskFiles, store.NamePatternSkip);

                log.InfoFormat("Found {0} files, {1} files after skipping files based on the file name pattern.", count, diskFiles.Count);

                diskFile = diskFiles.Count > 0 ? new DiskFileSource(diskFiles[0]) : null;
                return diskFile;
            }
            catch (IOException ex)
            {
                throw new GenericFileLoadException("RenvaTia encountered an error while processing a file: " + ex.Message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new GenericFileLoadException("RenvaTia encountered an error while processing a file: " + ex.Message, ex);
            }
            catch (ArgumentException ex)
            {
                throw new GenericFileLoadException("RenvaTia encountered an error while processing a file: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Allows the user to skip files that match the specified pattern
        /// </summary>
        private List<FileInfo> ApplySkipPattern(List<FileInfo> diskFiles, string desiredSkipPattern)
        {
            if (string.IsNullOrWhiteSpace(desiredSkipPattern))
            {
                return diskFiles;
            }

            return diskFiles.Where(file => !StringUtility.StringLikePatternMatch(file.Name, desiredSkipPattern)).ToList();
        }

        /// <summary>
        /// Allows the download to query the plugin for the appropriate action to take when the download has
        /// successfully completed for the file from the source.
        /// </summary>
        public override void ProcessSource(GenericFileSource obj)
        {
            switch ((FileFieldSource) store.SuccessAction)
            {
                case FileFieldSource.Manual:
                    MoveToFolder((DiskFileSource) obj, store.SuccessMoveFolder, "the import completed");
                    break;

                case FileFieldSource.Automatic:
                    DeleteFile((DiskFileSource) obj, "the import completed");
                    break;

                default:
                    throw new InvalidOperationException("RenvaTia encountered an error while determining the action to take on the source file. "
                        + "Cannot perform unexpected file action: " + (FileFieldSource) store.SuccessAction);
            }
        }

        /// <summary>
        /// Allows the download to query the plugin for the appropriate action to take when the download has
        /// failed for the file from the source.  The ActionException can be optionally thrown if the desired outcome
        /// of the user is to halt the import process and notify the user.
        /// </summary>
        public override void HandleSourceError(GenericFileSource obj, GenericFileStoreException ex)
        {
            switch ((FileSourceKind) store.ErrorAction)
            {
                case FileSourceKind.Local:
                    throw new GenericFileStoreException(string.Format("RenvaTia encountered an error while importing the file: {0} . The error message was: {1} ",
                        obj.Name, ex.Message), ex);
                case FileSourceKind.Remote:
                    MoveToFolder((DiskFileSource) obj, store.ErrorMoveFolder, "the import failed");
                    break;
                default:
                    throw new InvalidOperationException("RenvaTia encountered an error while determining the action to take on the source file. "
                        + "Cannot perform unexpected error action: " + (FileSourceKind) store.ErrorAction);
            }

        }

        /// <summary>
        /// Move the specified disk file to a different folder
        /// </summary>
        private static void MoveToFolder(DiskFileSource diskFile, string folder, string reason)
        {
            FileInfo file = diskFile.SourceFile;
            log.InfoFormat("Moving {0} to folder {1}.", file.FullName, folder);

            try
            {
                string destinationFileName = string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(file.FullName),
                    DateTime.Now.ToString("yyyyMMddHHmmss"), Path.GetExtension(file.FullName));

                file.MoveTo(Path.Combine(folder, destinationFileName));
            }
            catch (IOException ex)
            {
                log.Warn("Moving " + diskFile.Name + " to " + folder + " because " + reason + " failed due to: " + ex.Message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                log.Warn("Moving " + diskFile.Name + " to " + folder + " because " + reason + " failed due to: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Delete the specified disk file
        /// </summary>
        private static void DeleteFile(DiskFileSource diskFile, string reason)
        {
            log.InfoFormat("Deleting {0}.", diskFile.SourceFile.FullName);

            try
            {
                diskFile.SourceFile.Delete();
            }
            catch (IOException ex)
            {
                log.Warn("Deleting " + diskFile.Name + " because " + reason + " failed due to: " + ex.Message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                log.Warn("Moving " + diskFile.Name + " to because " + reason + " failed due to: " + ex.Message, ex);
            }
        }
    }
}
