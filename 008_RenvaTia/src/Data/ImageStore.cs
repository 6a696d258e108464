using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// The store of the program's resource files (labels, reports, printed content, email parts): each file is kept once
    /// in the Resource table, and each owner uses it through an ObjectReference row (ConsumerID the owner, ReferenceKey
    /// the label, EntityID the resource), whose ID is the reference ID that PackageResource carries.
    /// </summary>
    public static class ImageStore
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ImageStore));

        // The resources read so far, by reference ID (a resource row never changes; a dropped reference leaves here)
        static readonly ConcurrentDictionary<long, PackageResource> loaded = new ConcurrentDictionary<long, PackageResource>();

        /// <summary>
        /// Desktop start: have the maintenance run every two hours while the program runs, as the service's timer does
        /// </summary>
        public static void Initialize()
        {
            InteractionState.RegisterRecurringAction(nameof(RunAll), RunAll, "Performing database maintenance", TimeSpan.FromHours(2));
        }

        /// <summary>
        /// Service start: bring the store up to date at once
        /// </summary>
        public static void Refresh() => RunAll();

        /// <summary>
        /// The store's database maintenance
        /// </summary>
        public static void RunAll() => DeleteAbandonedResources();

        /// <summary>
        /// The IDs of the references the given owner holds
        /// </summary>
        public static List<long> GetReferenceIds(long consumerID)
        {
            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, new RelationPredicateBucket(ObjectReferenceFields.ConsumerID == consumerID));
            }

            return references.Select(reference => reference.ObjectReferenceID).ToList();
        }

        /// <summary>
        /// Store the file at the given path for the owner, labelled with its file name
        /// </summary>
        public static PackageResource Create(string path, long consumerID, bool compress) =>
            CreateFromBytes(File.ReadAllBytes(path), consumerID, Path.GetFileName(path), compress);

        /// <summary>
        /// Store the text (UTF-8) for the owner
        /// </summary>
        public static PackageResource CreateResourceFromString(string text, long consumerID, bool compress) =>
            CreateFromBytes(Encoding.UTF8.GetBytes(text), consumerID, string.Empty, compress);

        /// <summary>
        /// Store the data for the owner under the label: the data is kept once (a resource whose file name is the hash of
        /// the data and the label's extension), and the owner gets a new reference to it. Compressed data is kept zipped.
        /// </summary>
        public static PackageResource CreateFromBytes(byte[] data, long consumerID, string label, bool compress)
        {
            byte[] checksum;
            using (SHA256 sha = SHA256.Create())
            {
                checksum = sha.ComputeHash(data);
            }

            string filename = BitConverter.ToString(checksum).Replace("-", string.Empty) + Path.GetExtension(label ?? string.Empty);

            using (DataConnection2 adapter = new DataConnection2())
            {
                EntityCollection<ResourceEntity> existing = new EntityCollection<ResourceEntity>();
                adapter.FetchEntityCollection(existing, new RelationPredicateBucket(ResourceFields.Filename == filename));

                ResourceEntity resource = existing.FirstOrDefault();
                if (resource == null)
                {
                    resource = new ResourceEntity { Data = compress ? Compress(data) : data, Checksum = checksum, Compressed = compress, Filename = filename };
                    adapter.SaveAndRefetch(resource);
                }

                ObjectReferenceEntity reference = new ObjectReferenceEntity { ConsumerID = consumerID, ReferenceKey = label ?? string.Empty, EntityID = resource.ResourceID };
                adapter.SaveAndRefetch(reference);

                PackageResource created = new PackageResource(reference.ObjectReferenceID, resource.ResourceID, filename, reference.ReferenceKey);
                loaded[created.ReferenceID] = created;

                return created;
            }
        }

        /// <summary>
        /// The resources the given owner holds
        /// </summary>
        public static List<PackageResource> GetResources(long consumerID) =>
            Read(new RelationPredicateBucket(ObjectReferenceFields.ConsumerID == consumerID));

        /// <summary>
        /// The resource of the given reference
        /// </summary>
        public static PackageResource GetResource(long referenceID) =>
            loaded.TryGetValue(referenceID, out PackageResource resource) ? resource :
                Read(new RelationPredicateBucket(ObjectReferenceFields.ObjectReferenceID == referenceID)).FirstOrDefault() ??
                throw new NotFoundException(string.Format("Resource reference {0} not found.", referenceID));

        /// <summary>
        /// The resources of the references the filter selects, in reference order
        /// </summary>
        private static List<PackageResource> Read(RelationPredicateBucket filter)
        {
            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();
            EntityCollection<ResourceEntity> resources = new EntityCollection<ResourceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, filter);

                object[] resourceIDs = references.Select(reference => (object) reference.EntityID).Distinct().ToArray();
                if (resourceIDs.Length > 0)
                {
                    adapter.FetchEntityCollection(resources, new RelationPredicateBucket(new FieldCompareRangePredicate(ResourceFields.ResourceID, null, resourceIDs)));
                }
            }

            Dictionary<long, string> filenames = resources.ToDictionary(resource => resource.ResourceID, resource => resource.Filename);

            return references.Where(reference => filenames.ContainsKey(reference.EntityID))
                .OrderBy(reference => reference.ObjectReferenceID)
                .Select(reference => loaded[reference.ObjectReferenceID] = new PackageResource(reference.ObjectReferenceID, reference.EntityID, filenames[reference.EntityID], reference.ReferenceKey))
                .ToList();
        }

        /// <summary>
        /// Zip the data as PackageResource unzips it
        /// </summary>
        private static byte[] Compress(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(stream, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Drop a reference; the resource goes with the next maintenance once nothing else uses it
        /// </summary>
        public static void DeleteReference(long referenceID)
        {
            loaded.TryRemove(referenceID, out PackageResource dropped);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntitiesDirectly(typeof(ObjectReferenceEntity), new RelationPredicateBucket(ObjectReferenceFields.ObjectReferenceID == referenceID));
            }
        }

        /// <summary>
        /// Delete the resources that no reference uses any more
        /// </summary>
        public static void DeleteAbandonedResources()
        {
            EntityCollection<ObjectReferenceEntity> references = new EntityCollection<ObjectReferenceEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(references, null);

                object[] used = references.Select(reference => (object) reference.EntityID).Distinct().ToArray();
                RelationPredicateBucket abandoned = used.Length == 0 ?
                    new RelationPredicateBucket() :
                    new RelationPredicateBucket(new FieldCompareRangePredicate(ResourceFields.ResourceID, null, true, used));

                int deleted = adapter.DeleteEntitiesDirectly(typeof(ResourceEntity), abandoned);
                log.InfoFormat("Deleted {0} resources no longer used", deleted);
            }
        }
    }
}
