/*
 * Writes an eBay token to a file in encrypted form, using the password given at construction. The
 * file is opened for writing and its stream is handed to EncryptedTokenWriter, which does the
 * formatting and encryption. Any failure is logged and rethrown as an EbayException whose message
 * names the file.
 */
using System;
using System.IO;
using log4net;
using Selteza.Shared.Threading;
using Selteza.Shared.Security;
using System.Security;
using System.Diagnostics.CodeAnalysis;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Class for writing a token out to a File
    /// </summary>
    public class TokenFileWriter : ITokenWriter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TokenFileWriter));

        /// <summary>
        /// The target file and password are kept from the constructor until WriteToken uses them.
        /// </summary>
        FileInfo file;
        string password;

        /// <summary>
        /// Constructor
        /// </summary>
        public TokenFileWriter(FileInfo file, string password)
        {
            this.file = file;
            this.password = password;
        }

        /// <summary>
        /// Write the token to the file
        /// </summary>
        [SuppressMessage("SonarQube", "S2221:\"Exception\" should not be caught when not required by called methods", Justification = "Needed to wrap framework exceptions")]
        public void WriteToken(EbayAccessToken token)
        {
            int slot = 5;
            try
            {
                // The using block disposes the writer as it exits, even when WriteToken throws.
                using (EncryptedTokenWriter writer = new EncryptedTokenWriter(file.OpenWrite(), this.password))
                {
                    writer.WriteToken(token);
                }
            }
            catch (IOException ex)
            {
                // Only the file name goes into the message, without its directory.
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), file.Name);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), file.Name);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
            catch (Exception ex)
            {
                // This wraps any other failure too, so callers here see a single exception type.
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), file.Name);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
        }
    }
}
