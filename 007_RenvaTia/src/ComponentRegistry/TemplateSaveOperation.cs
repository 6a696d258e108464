/*
 * Saves a template's output to files, asking the BeforeSave handler for each target path. An
 * operation is built by one of the two Create factories, either from entity keys, whose data
 * EnsureData loads on first use, or from ready data. Save runs on the calling thread and turns
 * failures into exceptions, while SaveAsync runs the same EnsureData and SaveAll steps on a
 * thread-pool thread and reports the outcome through SaveCompleted. The list of saved files, the
 * user state and the progress provider are shared by these steps. RequestSavePath and
 * GetUniquePath supply each target path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ComponentRegistry
{
    /// <summary>
    /// Saves the output of a template to files, asking for each save location through the BeforeSave event
    /// </summary>
    public partial class TemplateSaveOperation
    {
        /// <summary>
        /// One logger shared by all instances, used to record the creation and deletion of
        /// temporary folders.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(TemplateSaveOperation));

        /// <summary>
        /// Only one of these two fields is set by Create; when dataToProcess is still null,
        /// EnsureData fills it from these keys.
        /// </summary>
        List<long> entityKeysToProcess;
        IList<TemplateXmlData> dataToProcess;

        /// <summary>
        /// Collects progress items for callers to watch; EnsureData adds one while loading and
        /// SaveAsync clears earlier items.
        /// </summary>
        ProgressProvider progressProvider = new ProgressProvider();

        string savePath;
        /// <summary>
        /// Paths written during this operation; GetUniquePath checks new paths against it, and the
        /// completion event args wrap this same list.
        /// </summary>
        List<string> savedFiles = new List<string>();
        /// <summary>
        /// Set by SaveAsync, passed to each BeforeSave args and to the completion args, and reset
        /// to null when the worker ends.
        /// </summary>
        object userState;

        /// <summary>
        /// Raised when a location to save to is needed
        /// </summary>
        public event BeforeSaveEventHandler BeforeSave;

        /// <summary>
        /// Raised when an async save has completed
        /// </summary>
        public event SaveCompletedEventHandler SaveCompleted;

        /// <summary>
        /// CTor
        /// </summary>
        private TemplateSaveOperation()
        {

        }

        /// <summary>
        /// Create an operation that loads its data from the given entity keys
        /// </summary>
        public static TemplateSaveOperation Create(TemplateEntity template, IEnumerable<long> entityKeys)
        {
            TemplateSaveOperation operation = new TemplateSaveOperation();
            // ToList takes a snapshot, so later changes to the caller's sequence do not reach this
            // operation.
            operation.entityKeysToProcess = entityKeys.ToList();

            InitializeOperation(operation, template);

            return operation;
        }

        /// <summary>
        /// Create an operation that uses the given data
        /// </summary>
        public static TemplateSaveOperation Create(TemplateEntity template, IList<TemplateXmlData> data)
        {
            TemplateSaveOperation operation = new TemplateSaveOperation();
            // Copies the caller's list, so adding to or removing from it afterwards does not
            // change what is saved.
            operation.dataToProcess = data.ToList();

            InitializeOperation(operation, template);

            return operation;
        }

        /// <summary>
        /// The progress of the operation
        /// </summary>
        public ProgressProvider ProgressProvider
        {
            get
            {
                return progressProvider;
            }
        }

        /// <summary>
        /// Performs the save on the calling thread
        /// </summary>
        public void Save()
        {
            // Cancellation becomes an InvalidOperationException, XSLT errors and IO or access
            // errors become TemplateProcessException, and any other exception is rethrown with its
            // stack trace kept.
            try
            {
                EnsureData();
                SaveAll();
            }
            catch (TemplateProcessCanceledException)
            {
                throw new InvalidOperationException(EncodedStrings.Decode("ᒼᓑᓘᓞᓕᓍᒉᓗᓘᓝᒉᓋᓎᒉᓙᓘᓜᓜᓒᓋᓕᓎᒉᓝᓘᒉᓌᓊᓗᓌᓎᓕᒉᓝᓑᓎᒉᓜᓢᓗᓌᓑᓛᓘᓗᓘᓞᓜᒉᓘᓙᓎᓛᓊᓝᓒᓘᓗᒗ"));
            }
            catch (TemplateXsltException ex)
            {
                string message = EncodedStrings.Decode("ᒪᓗᒉᓎᓛᓛᓘᓛᒉᓘᓌᓌᓞᓛᓛᓎᓍᒉᓠᓑᓒᓕᓎᒉᓝᓛᓢᓒᓗᓐᒉᓝᓘᒉᓙᓛᓒᓗᓝᒉᓞᓜᓒᓗᓐᒉᓝᓑᓎᒉᓜᓎᓕᓎᓌᓝᓎᓍᒉᓝᓎᓖᓙᓕᓊᓝᓎᒣᑳᑳ") + ex.Message;

                throw new TemplateProcessException(message, ex);
            }
            catch (Exception ex)
            {
                if (IsFileOrAccessException(ex))
                {
                    throw new TemplateProcessException(ex.Message, ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Starts the save on a background thread
        /// </summary>
        public void SaveAsync(object userState)
        {
            // Clears progress items left from an earlier run before the worker adds new ones.
            progressProvider.ProgressItems.Clear();

            this.userState = userState;

            ThreadPool.QueueUserWorkItem(ExceptionMonitor.WrapThread(new WaitCallback(SaveAsyncWorker), EncodedStrings.Decode("ᓜᓊᓟᓒᓗᓐ")));
        }

        /// <summary>
        /// Performs saving on the background thread
        /// </summary>
        private void SaveAsyncWorker(object state)
        {
            SaveCompletedEventArgs args;

            try
            {
                EnsureData();

                // SaveAll returning false means a save was canceled without an exception; the
                // result is then reported as canceled with no error.
                bool canceled = !SaveAll();

                args = new SaveCompletedEventArgs(savedFiles, null, canceled, userState);
            }
            // The operation was canceled
            catch (TemplateProcessCanceledException)
            {
                // A thrown cancellation is also reported as canceled rather than as an error.
                args = new SaveCompletedEventArgs(savedFiles, null, true, userState);
            }
            catch (TemplateXsltException ex)
            {
                string message = EncodedStrings.Decode("ᒪᓗᒉᓎᓛᓛᓘᓛᒉᓘᓌᓌᓞᓛᓛᓎᓍᒉᓠᓑᓒᓕᓎᒉᓝᓛᓢᓒᓗᓐᒉᓝᓘᒉᓜᓊᓟᓎᒉᓞᓜᓒᓗᓐᒉᓝᓑᓎᒉᓜᓎᓕᓎᓌᓝᓎᓍᒉᓝᓎᓖᓙᓕᓊᓝᓎᒣᑳᑳ") + ex.Message;

                args = new SaveCompletedEventArgs(savedFiles, new TemplateProcessException(message, ex), false, userState);
            }
            catch (Exception ex)
            {
                if (IsFileOrAccessException(ex))
                {
                    args = new SaveCompletedEventArgs(savedFiles, new TemplateProcessException(ex.Message, ex), false, userState);
                }
                else
                {
                    // Exceptions that are not file or access errors reach the handler unwrapped.
                    args = new SaveCompletedEventArgs(savedFiles, ex, false, userState);
                }
            }

            // Notify of the output completed event
            if (SaveCompleted != null)
            {
                // SaveCompleted is raised on the thread-pool thread, so handlers that touch a UI
                // must switch threads themselves.
                SaveCompleted(this, args);
            }

            userState = null;
        }

        /// <summary>
        /// Ensures that the data to process is loaded
        /// </summary>
        private void EnsureData()
        {
            // Data passed to Create, or already loaded, is reused, so loading happens at most once
            // per operation.
            if (dataToProcess != null)
            {
                return;
            }

            ProgressItem progressItem = new ProgressItem(EncodedStrings.Decode("ᒹᓛᓎᓙᓊᓛᓒᓗᓐ"));
            progressProvider.ProgressItems.Add(progressItem);

            dataToProcess = TemplateInputLoader.LoadInputs(template, entityKeysToProcess, progressItem);

            // We need at least one item to proceed
            if (dataToProcess.Count == 0)
            {
                // An empty load fails here before any save prompt is raised.
                throw new NoTemplateInputException(TemplateProcessHelper.GetNoOutputsError());
            }
        }

        /// <summary>
        /// Gets a path that has not been saved to yet during this operation
        /// </summary>
        private string GetUniquePath(string path)
        {
            // List Contains compares strings exactly, so paths that differ only in letter case
            // count as different.
            if (!savedFiles.Contains(path))
            {
                return path;
            }

            string directory = Path.GetDirectoryName(path);
            string extension = Path.GetExtension(path);
            string name = Path.GetFileNameWithoutExtension(path);

            // The counter starts at 1 and rises until the combined name, counter and extension
            // give a path not yet in savedFiles, so a third save to the same path gets counter 2.
            int counter = 1;
            string uniquePath;

            do
            {
                uniquePath = Path.Combine(directory, name) + string.Format(EncodedStrings.Decode("ᒉᒑᓤᒙᓦᒒᓤᒚᓦ"), counter++, extension);
            }
            while (savedFiles.Contains(uniquePath));

            return uniquePath;
        }

        /// <summary>
        /// Asks the BeforeSave handler where to save.  Returns null if the save was canceled.
        /// </summary>
        private string RequestSavePath(string fileName, string directory, SaveType saveType)
        {
            // Copies the delegate to a local so that a handler removed after the null check cannot
            // cause a null call.
            BeforeSaveEventHandler handler = BeforeSave;
            if (handler == null)
            {
                throw new InvalidOperationException(EncodedStrings.Decode("ᒶᓞᓜᓝᒉᓑᓊᓗᓍᓕᓎᒉᓝᓑᓎᒉᒹᓛᓘᓖᓙᓝᒯᓘᓛᒯᓒᓕᓎᒉᓎᓟᓎᓗᓝᒉᓘᓗᒉᒼᓊᓟᓎᓀᓛᓒᓝᓎᓛᒗ"));
            }

            // The topmost folder we had to create, so it can be removed again afterwards
            string createdFolder = null;

            // A suggested directory that does not exist is created for the length of the handler
            // call and deleted again in the finally block.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                try
                {
                    // Walks back from the end of the path, at each separator found by LastIndexOf,
                    // to the first prefix that exists; topFolder ends as the shortest missing
                    // prefix, which is the folder to delete later. LastIndexOf returns -1 when no
                    // separator is left, which ends the loop.
                    int index = directory.Length - 1;
                    string topFolder = directory;

                    for (; index > 0; index = directory.LastIndexOf(EncodedStrings.Decode("ᓅ"), index - 1))
                    {
                        string parent = directory.Substring(0, index + 1);
                        if (Directory.Exists(parent))
                        {
                            break;
                        }

                        topFolder = parent;
                    }

                    log.InfoFormat(EncodedStrings.Decode("ᒬᓛᓎᓊᓝᓒᓗᓐᒉᓏᓘᓕᓍᓎᓛᒉᓏᓘᓛᒉᓍᓎᓏᓊᓞᓕᓝᒉᓙᓛᓘᓖᓙᓝᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒗᒉᒐᓤᒙᓦᒐᒉᒑᒐᓤᒚᓦᒐᒒ"), directory, topFolder);

                    Directory.CreateDirectory(directory);
                    // Set only after creation succeeds, so a failed creation leaves nothing for
                    // the finally block to delete.
                    createdFolder = topFolder;
                }
                catch (IOException ex)
                {
                    // A failure to create the folder is logged and ignored, and the handler is
                    // still raised.
                    log.Error(EncodedStrings.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓌᓛᓎᓊᓝᓎᒉᓏᓘᓕᓍᓎᓛᒉᓏᓘᓛᒉᓍᓎᓏᓊᓞᓕᓝᒉᓙᓛᓘᓖᓙᓝᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒗ"), ex);
                }
                catch (UnauthorizedAccessException ex)
                {
                    log.Error(EncodedStrings.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓌᓛᓎᓊᓝᓎᒉᓏᓘᓕᓍᓎᓛᒉᓏᓘᓛᒉᓍᓎᓏᓊᓞᓕᓝᒉᓙᓛᓘᓖᓙᓝᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒗ"), ex);
                }
            }

            try
            {
                BeforeSaveEventArgs args = new BeforeSaveEventArgs(fileName, directory, saveType, GetFileFilter(), userState);

                handler(this, args);

                // Null tells the caller that this save was canceled.
                if (args.Cancel)
                {
                    return null;
                }

                // Make sure it's not empty
                if (string.IsNullOrEmpty(args.ResultPath))
                {
                    // A handler that neither cancels nor sets ResultPath causes an
                    // InvalidOperationException.
                    throw new InvalidOperationException(EncodedStrings.Decode("ᒬᓊᓗᓌᓎᓕᒉᓠᓊᓜᒉᓗᓘᓝᒉᓒᓗᓍᓒᓌᓊᓝᓎᓍᒉᓋᓞᓝᒉᓗᓘᒉᓛᓎᓜᓞᓕᓝᒉᓙᓊᓝᓑᒉᓠᓊᓜᒉᓐᓒᓟᓎᓗᒗ"));
                }

                return args.ResultPath;
            }
            finally
            {
                // Runs whether the handler returned, canceled or threw; the recursive delete also
                // removes anything the handler placed inside the temporary folders.
                if (createdFolder != null)
                {
                    try
                    {
                        Directory.Delete(createdFolder, true);
                    }
                    catch (IOException ex)
                    {
                        log.Error(EncodedStrings.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓍᓎᓕᓎᓝᓎᒉᓏᓘᓕᓍᓎᓛᒉᓏᓘᓛᒉᓍᓎᓏᓊᓞᓕᓝᒉᓙᓛᓘᓖᓙᓝᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒗ"), ex);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        log.Error(EncodedStrings.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓍᓎᓕᓎᓝᓎᒉᓏᓘᓕᓍᓎᓛᒉᓏᓘᓛᒉᓍᓎᓏᓊᓞᓕᓝᒉᓙᓛᓘᓖᓙᓝᒉᓜᓎᓕᓎᓌᓝᓒᓘᓗᒗ"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the file type filter that fits the output format of the template
        /// </summary>
        private string GetFileFilter()
        {
            string filter;

            // Chooses the filter from the template's output format; only Html, Xml and Text are
            // handled, and any other format throws.
            switch (TemplateProcessHelper.GetOutputFormat(template))
            {
                case TemplateOutputFormat.Html:
                    filter = EncodedStrings.Decode("ᒱᒽᒶᒵᒉᒯᓒᓕᓎᓜᒉᒑᒓᒗᓑᓝᓖᒤᒉᒓᒗᓑᓝᓖᓕᒒᓥᒓᒗᓑᓝᓖᒤᒓᒗᓑᓝᓖᓕ");
                    break;

                case TemplateOutputFormat.Xml:
                    filter = EncodedStrings.Decode("ᓁᒶᒵᒉᒯᓒᓕᓎᓜᒉᒑᒓᒗᓡᓖᓕᒒᓥᒓᒗᓡᓖᓕ");
                    break;

                case TemplateOutputFormat.Text:
                    filter = EncodedStrings.Decode("ᒽᓎᓡᓝᒉᒯᓒᓕᓎᓜᒉᒑᒓᒗᓝᓡᓝᒒᓥᒓᒗᓝᓡᓝᓥᒬᒼᒿᒉᒯᓒᓕᓎᓜᒉᒑᒓᒗᓌᓜᓟᒒᓥᒓᒗᓌᓜᓟ");
                    break;

                default:
                    throw new InvalidOperationException(EncodedStrings.Decode("ᒾᓗᓑᓊᓗᓍᓕᓎᓍᒉᒽᓎᓖᓙᓕᓊᓝᓎᒸᓞᓝᓙᓞᓝᒯᓘᓛᓖᓊᓝᒉᓟᓊᓕᓞᓎᒗ"));
            }

            // The same extra entry is appended to every filter.
            filter += EncodedStrings.Decode("ᓥᒪᓕᓕᒉᒯᓒᓕᓎᓜᒉᒑᒓᒗᒓᒒᓥᒓᒗᒓ");

            return filter;
        }

        /// <summary>
        /// Gets the encoding to write the output with
        /// </summary>
        private Encoding GetOutputEncoding()
        {
            Encoding encoding = null;

            string encodingName = template.OutputEncoding.ToLowerInvariant();

            // These three names are built directly so the template's SaveFileBOM flag decides
            // whether a byte order mark is written; the UTF-16 and UTF-32 forms are little-endian.
            if (encodingName == EncodedStrings.Decode("ᓞᓝᓏᒖᒡ"))
            {
                encoding = new UTF8Encoding(template.SaveFileBOM);
            }
            else if (encodingName == EncodedStrings.Decode("ᓞᓝᓏᒖᒚᒟ"))
            {
                encoding = new UnicodeEncoding(false, template.SaveFileBOM);
            }
            else if (encodingName == EncodedStrings.Decode("ᓞᓝᓏᒖᒜᒛ"))
            {
                encoding = new UTF32Encoding(false, template.SaveFileBOM);
            }

            if (encoding == null)
            {
                try
                {
                    // Any other name goes to Encoding.GetEncoding with its original casing; an
                    // unknown name raises ArgumentException, which is rethrown as
                    // TemplateProcessException.
                    encoding = Encoding.GetEncoding(template.OutputEncoding);
                }
                catch (ArgumentException ex)
                {
                    throw new TemplateProcessException(string.Format(EncodedStrings.Decode("ᒐᓤᒙᓦᒐᒉᓒᓜᒉᓗᓘᓝᒉᓊᒉᓜᓞᓙᓙᓘᓛᓝᓎᓍᒉᓎᓗᓌᓘᓍᓒᓗᓐᒗ"), template.OutputEncoding), ex);
                }
            }

            return encoding;
        }

        /// <summary>
        /// Indicates if the exception is a file or access error
        /// </summary>
        private static bool IsFileOrAccessException(Exception ex)
        {
            // Save and the worker use this test to decide which exceptions to wrap in
            // TemplateProcessException.
            return ex is IOException || ex is UnauthorizedAccessException;
        }
    }
}
