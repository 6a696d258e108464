using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace RenvaTia.Templates.Saving
{
    /// <summary>
    /// The end of a template save job: the files it saved, or its error
    /// </summary>
    public class TemplateSaveCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly List<string> savedFiles;

        public TemplateSaveCompletedEventArgs(List<string> savedFiles, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.savedFiles = savedFiles;
        }

        /// <summary>
        /// The files saved
        /// </summary>
        public List<string> GetSavedFiles() => savedFiles;
    }

    /// <summary>
    /// A save job asks where to save: a folder when saving failed for the planned one, else a file
    /// </summary>
    public class TemplateSaveDialogEventArgs : CancelEventArgs
    {
        readonly string fileName;
        readonly string folder;
        readonly TemplateSaveResult saveType;
        readonly string filter;
        readonly object userState;
        string overrideName;

        public TemplateSaveDialogEventArgs(string fileName, string folder, TemplateSaveResult saveType, string filter, object userState)
        {
            this.fileName = fileName;
            this.folder = folder;
            this.saveType = saveType;
            this.filter = filter;
            this.userState = userState;
        }

        /// <summary>
        /// The planned folder when a folder is asked for, else the planned file
        /// </summary>
        public string GetPath() => saveType == TemplateSaveResult.Failure ? folder : Path.Combine(folder ?? string.Empty, fileName ?? string.Empty);

        public TemplateSaveResult GetSaveType() => saveType;

        public string GetFilter() => filter;

        public object GetUserState() => userState;

        /// <summary>
        /// The path the user chose
        /// </summary>
        public void SetFilePath(string path) => overrideName = path;

        public string GetOverrideName() => overrideName;
    }
}
