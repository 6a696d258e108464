/*
 * Writes a token to a file by opening it for writing and passing the stream to a plain
 * StreamTokenWriter, so no encryption happens here. Any exception while opening or writing is
 * logged and rethrown as an EbayException that names the file and keeps the original as its inner
 * exception.
 */
using System;
using System.IO;
using log4net;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Write token data to the file system
    /// </summary>
    public class FileTokenWriter : ITokenWriter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FileTokenWriter));
        private readonly FileInfo file;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileTokenWriter(FileInfo file)
        {
            this.file = file;
        }

        /// <summary>
        /// Write the token data to the file
        /// </summary>
        public void WriteToken(EbayAccessToken tokens)
        {
            try
            {
                // FileInfo.OpenWrite creates the file if it is missing and writes from the start
                // without truncating an existing file; the using block disposes the writer even
                // when writing throws.
                using (StreamTokenWriter writer = new StreamTokenWriter(file.OpenWrite()))
                {
                    writer.WriteToken(tokens);
                }
            }
            catch (IOException ex)
            {
                string message = string.Format("RenvaTia could not write security information to the file {0}. ", file.Name);
                log.Error(message, ex);
                throw new EbayException(message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                string message = string.Format("RenvaTia could not write security information to the file {0}. ", file.Name);
                log.Error(message, ex);
                throw new EbayException(message, ex);
            }
            catch (Exception ex)
            {
                // This general handler catches what the two handlers above do not, and uses the
                // same message.
                string message = string.Format("RenvaTia could not write security information to the file {0}. ", file.Name);
                log.Error(message, ex);
                throw new EbayException(message, ex);
            }
        }
    }
}
