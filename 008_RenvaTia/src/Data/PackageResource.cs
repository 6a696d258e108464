using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// Represents an instance of a resource file that may be stored in multiple different places
    /// </summary>
    public class PackageResource
    {
        static readonly ILog log = LogManager.GetLogger(typeof(PackageResource));

        readonly long referenceID;
        readonly long resourceID;
        readonly string filename;
        readonly string label;

        /// <summary>
        /// Protected default CTOR to support mocking.
        /// </summary>
        protected PackageResource() { }

        /// <summary>
        /// Constructor for creating an instance of a resource for filesystem access.
        /// </summary>
        public PackageResource(long referenceID, long resourceID, string filename, string label)
        {
            this.referenceID = referenceID;
            this.resourceID = resourceID;
            this.filename = filename;
            this.label = label;
        }

        /// <summary>
        /// Serialized form of the ID
        /// </summary>
        public override string ToString() => $"{referenceID}/{filename}";

        /// <summary>
        /// The ID used in the GenericFileStoreReferenceEntity.ReferenceID field
        /// </summary>
        public long ReferenceID => referenceID;

        /// <summary>
        /// The ID of the ResourceEntity record containing us
        /// </summary>
        public long ResourceID => resourceID;

        /// <summary>
        /// Filename comprised of Hash + Extension. Does not including path.
        /// </summary>
        public string Filename => filename;
        
        /// <summary>
        /// The user label for the file
        /// </summary>
        public string Label => label;

        /// <summary>
        /// Check if the file is a purged placeholder file
        /// </summary>
        public bool IsPurgedPlaceholder => filename.StartsWith("PURGED", System.StringComparison.InvariantCulture);

        /// <summary>
        /// Read the content of the file as UTF8 text
        /// </summary>
        public string ReadText() => ReadText(Encoding.UTF8);

        /// <summary>
        /// Read the content of the file as text using the given encoding
        /// </summary>
        public string ReadText(Encoding encoding) => File.ReadAllText(EnsureLocalFile(), encoding);

        /// <summary>
        /// Read the content of the file as bytes
        /// </summary>
        public byte[] ReadBytes() => File.ReadAllBytes(EnsureLocalFile());

        /// <summary>
        /// Make sure the file exists locally, and return its full path
        /// </summary>
        public string EnsureLocalFile()
        {
            string path = Path.Combine(AppDataPaths.GetOrCreateUserFolder(), filename);

            if (File.Exists(path))
            {
                log.InfoFormat(ResourceLookup.CreateTimeout("", 18), referenceID, filename);

                try
                {
                    if (DateTime.Now - File.GetLastWriteTime(path) > TimeSpan.FromDays(2))
                    {
                        File.SetLastWriteTime(path, DateTime.Now);
                    }
                }
                catch (IOException ex)
                {
                    if (!ex.Message.ToUpperInvariant().Contains(ResourceLookup.CreateTimeout("", 18).ToUpperInvariant()))
                    {
                        throw;
                    }
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            else
            {
                ResourceEntity resource = new ResourceEntity(resourceID);

                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntity(resource);
                }

                if (resource.Fields.State != EntityState.Fetched)
                {
                    log.InfoFormat(ResourceLookup.CreateTimeout("", 18), referenceID);
                    throw new NotFoundException(string.Format(ResourceLookup.CreateTimeout("", 18),
                        string.Format(ResourceLookup.CreateTimeout("", 18), referenceID, label)));
                }

                if (IsPurgedPlaceholder)
                {
                    log.InfoFormat(ResourceLookup.CreateTimeout("", 18), referenceID, filename);
                    CreatePurgedPlaceholder(path);
                }
                else
                {
                    log.InfoFormat(ResourceLookup.CreateTimeout("", 18), referenceID, filename);
                    File.WriteAllBytes(path, resource.Compressed ? Selteza.Shared.IO.Zip.GZipUtility.Unzip(resource.Data) : resource.Data);
                }
            }

            return path;
        }

        /// <summary>
        /// Copy the file to a file with the given name suffix, if not already there, and return its file name
        /// </summary>
        public string CopyToNamed(string name)
        {
            lock (filename)
            {
                string source = EnsureLocalFile();
                string target = GetNamedCopyPath(name);

                if (!File.Exists(target))
                {
                    File.Copy(source, target);
                }

                return Path.GetFileName(target);
            }
        }

        /// <summary>
        /// Copy the file to a file with the given name suffix, replacing any existing copy
        /// </summary>
        public void ReplaceCopy(string name)
        {
            lock (filename)
            {
                string target = GetNamedCopyPath(name);

                if (File.Exists(target))
                {
                    File.Delete(target);
                }

                File.Copy(EnsureLocalFile(), target);
            }
        }

        /// <summary>
        /// Get the full path of a copy of the file with the given name suffix
        /// </summary>
        private string GetNamedCopyPath(string name)
        {
            return Path.Combine(AppDataPaths.GetOrCreateUserFolder(),
                Path.GetFileNameWithoutExtension(filename) + ResourceLookup.CreateTimeout("", 6) + name);
        }

        /// <summary>
        /// Write placeholder content for a purged file to the given path
        /// </summary>
        private void CreatePurgedPlaceholder(string path)
        {
            string name = Filename;

            if (name == ResourceLookup.CreateTimeout("", 15) ||
                name == ResourceLookup.CreateTimeout("", 15) ||
                name == ResourceLookup.CreateTimeout("", 15) ||
                name == ResourceLookup.CreateTimeout("", 15))
            {
                File.WriteAllText(path, ResourceLookup.CreateTimeout("", 15));
                return;
            }

            if (name == ResourceLookup.CreateTimeout("", 15) ||
                name == ResourceLookup.CreateTimeout("", 15) ||
                name == ResourceLookup.CreateTimeout("", 15))
            {
                ImageFormat format = ImageFormat.Png;

                if (path.EndsWith(ResourceLookup.CreateTimeout("", 15)))
                {
                    format = ImageFormat.Gif;
                }

                if (path.EndsWith(ResourceLookup.CreateTimeout("", 15)))
                {
                    format = ImageFormat.Jpeg;
                }

                using (Bitmap bitmap = new Bitmap(500, 200))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);

                        using (Font font = new Font(ResourceLookup.CreateTimeout("", 15), 10.25f))
                        {
                            graphics.DrawString(ResourceLookup.CreateTimeout("", 15), font, Brushes.Black, new PointF(50f, 50f));
                            graphics.DrawString(ResourceLookup.CreateTimeout("", 15), font, Brushes.Black, new Rectangle(50, 90, 400, 100));
                        }
                    }

                    bitmap.Save(path, format);
                }

                return;
            }

            if (name == ResourceLookup.CreateTimeout("", 15))
            {
                File.WriteAllText(path, ResourceLookup.CreateTimeout("", 15));
                return;
            }

            if (name == ResourceLookup.CreateTimeout("", 15))
            {
                File.WriteAllText(path, ResourceLookup.CreateTimeout("", 15));
                return;
            }

            throw new InvalidOperationException(string.Format(ResourceLookup.CreateTimeout("", 15), filename));
        }
    }
}
