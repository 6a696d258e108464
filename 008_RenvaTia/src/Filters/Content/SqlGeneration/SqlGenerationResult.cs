/*
 * Builds, for one filter content, the SQL scripts and bit and flag values used to load and count
 * that content, and checks when the type first loads that its entity-to-dirty-count map agrees
 * with the dirty-count definitions. The static constructor fills the shared map and throws if the
 * number of mappings, any entity's field count, or the stored mask width disagrees. The
 * list-taking constructor reduces entity fields to a byte mask and dirty-count entries to OR'd
 * flags, then chains to the other constructor. That constructor stores both values, substitutes a
 * one-byte mask for a missing one, and wraps the load and count templates into scripts. The
 * properties return these results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Selteza.Shared;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.SqlServer.Filters.DirtyCounts;

namespace RenvaTia.Filters.Content.SqlGeneration
{
    /// <summary>
    /// Wrapper around all the SQL to load and maintain filter contents
    /// </summary>
    public class SqlGenerationResult
    {
        /// <summary>
        /// Used once, to log the final combined flag value at debug level.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(SqlGenerationResult));

        // Procs
        private string loadProcedureName;
        /// <summary>
        /// Holds the full generated count script, not just a procedure name.
        /// </summary>
        private string countProcedureName;
        /// <summary>
        /// Holds the fetch template exactly as passed in; it is never wrapped and is returned by
        /// Label.
        /// </summary>
        private string fetchProcedureName;

        // Parameters that are always passed to the procs
        byte[] dirtyHandlerBitMask;
        /// <summary>
        /// Combined DirtyCountEntry flags: the given entries OR'd together plus any derived ones;
        /// returned by DirtyFlags.
        /// </summary>
        int eventCondition;

        // Table containing all the dirty counts
        static Dictionary<EntityType, DirtyCount> dirtyCounts;

        /// <summary>
        /// Static contructor
        /// </summary>
        [ActionTiming]
        static SqlGenerationResult()
        {
            // For the SQL code generation - make sure that if any Dirty Counts are added to the C# or SQL, the SQL or C# are updated appropriately
            dirtyCounts = new Dictionary<EntityType, DirtyCount>();
            // Shared by all instances and read by CollectDirtyHandlerBitmaskBytes to find each
            // field's bit. Assignment by indexer overwrites silently, so a repeated entity type
            // would shrink the key count and trip the check below.
            dirtyCounts[EntityType.CustomerEntity] = DirtyCount.Customer;
            dirtyCounts[EntityType.CustomsItemEntity] = DirtyCount.CustomsItem;
            dirtyCounts[EntityType.OrderCustomsItemEntity] = DirtyCount.CustomsItemOrder;
            dirtyCounts[EntityType.CarrierCustomsItemEntity] = DirtyCount.CustomsItemLoad;
            dirtyCounts[EntityType.HazardousMaterialPackingGroupEntity] = DirtyCount.EndiciaHazardousMaterialPackingGroup;
            dirtyCounts[EntityType.EndiciaProfileEntity] = DirtyCount.EndiciaProfileOrder;
            dirtyCounts[EntityType.EndiciaScanFormEntity] = DirtyCount.EndiciaScanFormOrder;
            dirtyCounts[EntityType.EquipmentTypeEntity] = DirtyCount.FedExEquipmentType;
            dirtyCounts[EntityType.FedExPackageEntity] = DirtyCount.FedExPackage;
            dirtyCounts[EntityType.FedExSecurityProgramEntity] = DirtyCount.FedExSecurityProgram;
            dirtyCounts[EntityType.FedExSettingsEntity] = DirtyCount.FedExSetting;
            dirtyCounts[EntityType.FileEntity] = DirtyCount.File;
            dirtyCounts[EntityType.FileDetailEntity] = DirtyCount.FileDetail;
            dirtyCounts[EntityType.FileStateEntity] = DirtyCount.FileState;
            dirtyCounts[EntityType.FilterTriggerEntity] = DirtyCount.FilterLayout;
            dirtyCounts[EntityType.FilterNodeEntity] = DirtyCount.FilterNode;
            dirtyCounts[EntityType.FilterNodeContentEntity] = DirtyCount.FilterNodeContent;
            dirtyCounts[EntityType.FilterNodeContentEntryEntity] = DirtyCount.FilterNodeContentEntry;
            dirtyCounts[EntityType.FilterNodeContentDetailEntity] = DirtyCount.FilterNodeContentDetail;
            dirtyCounts[EntityType.GenericModuleStoreEntity] = DirtyCount.GenericModuleStore;
            dirtyCounts[EntityType.GenericStoreEntity] = DirtyCount.GenericStore;
            dirtyCounts[EntityType.GridColumnLayoutEntity] = DirtyCount.GridColumnLayout;
            dirtyCounts[EntityType.GridColumnPositionEntity] = DirtyCount.GridColumnPosition;
            dirtyCounts[EntityType.GridColumnPositionDefaultEntity] = DirtyCount.GridColumnPositionDefault;
            dirtyCounts[EntityType.IParameterValueSetEntity] = DirtyCount.IParameterValueSet;
            dirtyCounts[EntityType.IParameterValueEntity] = DirtyCount.IParameterValue;
            dirtyCounts[EntityType.InsurancePolicyEntity] = DirtyCount.InsurancePolicy;
            dirtyCounts[EntityType.OrderEntity] = DirtyCount.Order;
            dirtyCounts[EntityType.OrderChargeEntity] = DirtyCount.OrderCharge;
            dirtyCounts[EntityType.OrderItemEntity] = DirtyCount.OrderItem;
            dirtyCounts[EntityType.OrderItemAttributeEntity] = DirtyCount.OrderItemAttribute;
            dirtyCounts[EntityType.OrderPaymentDetailEntity] = DirtyCount.OrderPaymentDetail;
            dirtyCounts[EntityType.OrderSearchEntity] = DirtyCount.LookupFields;
            dirtyCounts[EntityType.StoreEntity] = DirtyCount.Store;
            dirtyCounts[EntityType.UpsAccountEntity] = DirtyCount.UpsAccount;
            dirtyCounts[EntityType.UpsPackageEntity] = DirtyCount.UpsPackage;
            dirtyCounts[EntityType.UpsProfileEntity] = DirtyCount.UpsProfile;
            dirtyCounts[EntityType.UpsServicePackageTypeEntity] = DirtyCount.UpsServicePackageType;
            dirtyCounts[EntityType.UpsSettingsEntity] = DirtyCount.UpsSetting;
            dirtyCounts[EntityType.UpsShipmentEntity] = DirtyCount.UpsShipment;
            dirtyCounts[EntityType.ShipmentEntity] = DirtyCount.ShipmentOrder;
            dirtyCounts[EntityType.RateGroupEntity] = DirtyCount.RateGroup;
            dirtyCounts[EntityType.RateInformationEntity] = DirtyCount.RateInformation;
            dirtyCounts[EntityType.RateShipmentEntity] = DirtyCount.RateShipment;
            dirtyCounts[EntityType.ResidentialDeterminationDataEntity] = DirtyCount.ResidentialDeterminationData;
            dirtyCounts[EntityType.ShipSenseFieldValueEntity] = DirtyCount.ShipSenseFieldValueEntry;
            dirtyCounts[EntityType.UpsLetterEntity] = DirtyCount.UpsLetter;
            dirtyCounts[EntityType.UpsPackageContainerEntity] = DirtyCount.UpsServicePackageContainer;
            dirtyCounts[EntityType.UpsPackageOptionEntity] = DirtyCount.UpsServicePackageOption;
            dirtyCounts[EntityType.UpsServiceEntity] = DirtyCount.UpsServiceServiceType;
            dirtyCounts[EntityType.TrackedDurationEventEntity] = DirtyCount.TrackedDurationEvent;
            dirtyCounts[EntityType.ChannelAdvisorShipmentEntity] = DirtyCount.ChannelAdvisorShipment;
            dirtyCounts[EntityType.EndiciaReferenceEntity] = DirtyCount.EndiciaReference;
            dirtyCounts[EntityType.UserEntity] = DirtyCount.Users;
            dirtyCounts[EntityType.AmazonOrderEntity] = DirtyCount.AmazonOrder;
            dirtyCounts[EntityType.EbayOrderEntity] = DirtyCount.EbayOrder;
            dirtyCounts[EntityType.NoteEntity] = DirtyCount.Note;
            dirtyCounts[EntityType.PrintResultEntity] = DirtyCount.PrintResult;

            // Ensure the map containes mapping for all the DirtyCounts
            if (dirtyCounts.Keys.Count != Enum.GetValues(typeof(DirtyCount)).Length)
            {
                // The check compares only the number of keys with the number of DirtyCount values,
                // not which values are used. Because it runs in a static constructor, any later
                // use of the type throws TypeInitializationException.
                throw new InvalidOperationException("There was a database count added or removed from the C# and or SQL code");
            }

            // Iterate all types
            foreach (EntityType type in dirtyCounts.Keys)
            {
                // The name is used to count only fields whose ContainingObjectName is this entity,
                // leaving out fields the entity's field set holds for other objects.
                string entityName = EntityTypeProvider.GetEntityTypeName(type);

                // A throwaway instance, created only to read its field metadata.
                IEntity2 entity = GeneralEntityFactory.Create(type);

                // Add all fields from this object type
                int fieldCount = entity.Fields.OfType<EntityField2>().Count(f => f.ContainingObjectName == entityName);

                if (type == EntityType.OrderCustomsItemEntity)
                {
                    // This entity's dirty count must cover one more field than it owns; for
                    // example, 5 own fields must match a count of 6.
                    fieldCount++;
                }

                // Validate that the dirty count covers every field of the entity
                if (DirtyCountUtility.GetCount(dirtyCounts[type]) != fieldCount)
                {
                    // Every mapped entity must have exactly as many fields as
                    // DirtyCountUtility.GetCount reports for its dirty count.
                    throw new InvalidOperationException(string.Format("There are {0} fields but a different number of mappings for the {1}", fieldCount, type));
                }
            }

            // Validate that the stored bit mask is large enough for all the dirty counts
            if (new FilterNodeContentEntity().Fields[6].MaxLength < DirtyCountUtility.ByteCount())
            {
                // The field at index 6 of FilterNodeContentEntity must hold at least
                // DirtyCountUtility.ByteCount() bytes, or the mask could not be stored.
                throw new InvalidOperationException("There are more dirty counts than are supported");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlGenerationResult(long contentID, string loadSqlTemplate, string countSqlTemplate, string fetchSqlTemplate, ICollection<EntityField2> entityFields, ICollection<DirtyCountEntry> countKinds) :
            this(contentID, loadSqlTemplate, countSqlTemplate, fetchSqlTemplate, CollectDirtyHandlerBitmaskBytes(entityFields), CollectQueryEventConditions(countKinds))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlGenerationResult(long contentID, string loadSqlTemplate, string countSqlTemplate, string fetchSqlTemplate, byte[] dirtyHandlerBitMask, int eventCondition)
        {
            // Stores the array reference itself, so FieldBits hands back the same array the caller
            // passed.
            this.dirtyHandlerBitMask = dirtyHandlerBitMask;
            this.eventCondition = eventCondition;

            if (this.dirtyHandlerBitMask == null || this.dirtyHandlerBitMask.Length == 0)
            {
                // A null or empty mask becomes one zero byte, so the script builders can always
                // read Length; BitConverter later writes it as 00.
                this.dirtyHandlerBitMask = new byte[1];
            }

            // The fields must be assigned first, and the empty-mask fallback applied, because
            // CreateAndBindProc reads dirtyHandlerBitMask while building both scripts.
            loadProcedureName = CreateAndBindProc(contentID, loadSqlTemplate);
            countProcedureName = CreateAndBindProc(contentID, countSqlTemplate);
            // The fetch template is not wrapped like the load and count templates.
            fetchProcedureName = fetchSqlTemplate;
        }

        /// <summary>
        /// Collect all the tables that are participating in the filters count calculation
        /// </summary>
        private static byte[] CollectDirtyHandlerBitmaskBytes(ICollection<EntityField2> entityFields)
        {
            // One bit for every dirty-count field across all entities, all starting false; for
            // example, a ByteCount of 12 gives 96 bits.
            BitArray handlerBitArray = new BitArray(DirtyCountUtility.ByteCount() * 8);

            // Fields in this list never set a bit, even when the filter uses them.
            List<EntityField2> exceptions = new List<EntityField2>
            {
                StoreFields.TypeCode,
                DownloadFields.Started
            };

            foreach (EntityField2 field in entityFields)
            {
                // Skip the exceptions
                if (exceptions.Any(e => EntityCollectionHelper.AreFieldsEqual(field, e)))
                {
                    // Skipped fields leave their bit, if any, unset.
                    continue;
                }

                // Get the index of the table field in the list of fields within the object
                int fieldIndex = field.FieldIndex - GeneralEntityFactory.Create(EntityTypeProvider.GetEntityType(field.ActualContainingObjectName)).PrimaryKeyFields.First(pk => pk.ContainingObjectName == field.ContainingObjectName).FieldIndex;

                // The offset from the primary key field of the containing object is the field's
                // position within its dirty count; for example, FieldIndex 7 with a key index of 4
                // gives 3. First throws if no key field matches, and the dictionary throws
                // KeyNotFoundException for an unmapped containing object.
                int bitIndex = DirtyCountUtility.BitFieldIndex(dirtyCounts[EntityTypeProvider.GetEntityType(field.ContainingObjectName)], fieldIndex);

                // Set the appropriate bit
                handlerBitArray[bitIndex] = true;
            }

            // Packs the bit array into the raw byte form the procedures receive.
            return DirtyCountUtility.ConvertArrayToRaw(handlerBitArray);
        }

        /// <summary>
        /// Collect all the QueryEventConditions that map to what DirtyCountKinds the filter depends on
        /// </summary>
        private static int CollectQueryEventConditions(ICollection<DirtyCountEntry> filterConditions)
        {
            // An empty collection yields 0, and no derived flags are added.
            int allFilterConditions = 0;

            // Add any necessary indicators
            foreach (DirtyCountEntry dirtyKind in filterConditions)
            {
                // OR makes duplicate entries harmless.
                allFilterConditions |= (int) dirtyKind;
            }

            // The general rule would be for a given condition is see if another condition exists where they
            // share the same IndirectIndicator (e.g. the same OrderID) and then add the indirect version to get updated.

            // Indirectly dependent to indirectly activated mappings (mulitiple steps)
            foreach (DirtyCountEntry dirtyKind in filterConditions)
            {
                // A directly dependent order also has to be activated indirectly when the filter relies on the shipment indirectly
                if (dirtyKind == DirtyCountEntry.OrderDirectlyDependent && filterConditions.Contains(DirtyCountEntry.ShipmentIndirectlyActivated))
                {
                    // For example, {OrderDirectlyDependent, ShipmentIndirectlyActivated} produces
                    // both flags plus OrderIndirectlyActivated.
                    allFilterConditions |= (int) DirtyCountEntry.OrderIndirectlyActivated;
                }

                // Contains checks the input collection, not allFilterConditions, so a flag added
                // by one rule never triggers another rule in the same pass.
                if (dirtyKind == DirtyCountEntry.OrderDirectlyDependent && filterConditions.Contains(DirtyCountEntry.ShipmentIndirectlyDependent))
                {
                    allFilterConditions |= (int) DirtyCountEntry.OrderIndirectlyDependent;
                }

                // Customers and items are activated when the filter relies on the shipment
                if (dirtyKind == DirtyCountEntry.CustomerDirectlyDependent && filterConditions.Contains(DirtyCountEntry.ShipmentActivated))
                {
                    // Requires both CustomerDirectlyDependent and ShipmentActivated among the
                    // inputs.
                    allFilterConditions |= (int) DirtyCountEntry.CustomerActivated;
                }

                if (dirtyKind == DirtyCountEntry.ItemDirectlyDependent && filterConditions.Contains(DirtyCountEntry.ShipmentActivated))
                {
                    // Requires both ItemDirectlyDependent and ShipmentActivated among the inputs.
                    allFilterConditions |= (int) DirtyCountEntry.ItemActivated;
                }
            }

            // The x format on the enum cast writes the numeric value in hexadecimal after the
            // literal 0x.
            log.DebugFormat("Final DirtyCountKind mask: 0x{0:x}", (DirtyCountEntry) allFilterConditions);

            // Stored by the constructor and returned unchanged through DirtyFlags.
            return allFilterConditions;
        }

        /// <summary>
        /// Get the script for the load
        /// </summary>
        public string PrimaryScriptText
        {
            get
            {
                // The complete script from CreateAndBindProc: a commented setup block, the
                // template, and an example call.
                return loadProcedureName;
            }
        }

        /// <summary>
        /// Get the script for the count
        /// </summary>
        public string SecondaryScriptText
        {
            get
            {
                // Built the same way as the load script, but from the count template.
                return countProcedureName;
            }
        }

        /// <summary>
        /// Get the fetch sql as it was given
        /// </summary>
        public string Label
        {
            get
            {
                // The fetch template, returned untouched.
                return fetchProcedureName;
            }
        }

        /// <summary>
        /// Get the DirtyhandlerBitMask
        /// </summary>
        public byte[] FieldBits
        {
            get
            {
                // Always at least one byte long, because the constructor replaces a null or empty
                // mask.
                return dirtyHandlerBitMask;
            }
        }

        /// <summary>
        /// Get the event condition
        /// </summary>
        public int DirtyFlags
        {
            get
            {
                // Zero when no dirty-count entries were given.
                return eventCondition;
            }
        }

        /// <summary>
        /// Replace the tokens in the sql
        /// </summary>
        private string CreateAndBindProc(long contentID, string procTemplate)
        {
            // The layout is a commented-out declaration block, GO, a blank line, GO, the template,
            // GO, a blank line, then the example call and parameter names.
            StringBuilder sb = new StringBuilder(500);

            BuildExecuteStatement(sb, contentID);
            // The GO lines make the commented block and the template run as separate batches.
            sb.AppendLine("GO");
            sb.AppendLine();
            sb.AppendLine("GO");

            // Every case-sensitive GO in the template becomes X, including inside longer words, so
            // the only batch separators are the ones added here.
            sb.AppendLine(procTemplate.Replace("GO", "X"));
            sb.AppendLine("GO");
            sb.AppendLine();

            // Appended after the final GO, so the example call sits in a batch of its own.
            GenerateExecuteExample(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Build an exec sproc statement
        /// </summary>
        private void BuildExecuteStatement(StringBuilder sb, long contentID)
        {
            sb.AppendLine("/*");
            sb.AppendLine("-- Declare variables of the correct type and size to accept all parameters");
            // The declared size is at least 100; for example, a 3-byte mask declares
            // VARBINARY(100), while a 120-byte mask declares VARBINARY(120).
            sb.AppendLine(string.Format("DECLARE @filterContentID BIGINT, @dirtyHandlerBitMask VARBINARY({0})", Math.Max(100, dirtyHandlerBitMask.Length)));
            sb.AppendLine();

            // Both SET statements land on one line; the mask's closing quote and CONVERT style are
            // added just below.
            sb.AppendFormat("SET @filterContentID = {0}; ", contentID);
            sb.AppendFormat("SET @dirtyHandlerBitMask = {0}",
                ("CONVERT(VARBINARY(MAX), '0x" + BitConverter.ToString(dirtyHandlerBitMask).Replace("-", "")));

            // Style 1 makes CONVERT read the string as hex with a 0x prefix; for example, bytes 0A
            // and 1B produce CONVERT(VARBINARY(MAX), '0x0A1B', 1).
            sb.AppendLine("', 1)");
            sb.AppendLine("*/");

            sb.AppendLine();
        }

        /// <summary>
        /// Default exec proc call
        /// </summary>
        private void GenerateExecuteExample(StringBuilder sb)
        {
            // declarations gathers the inline parameter list, and comments gathers the parameter
            // names, one per line.
            StringBuilder declarations = new StringBuilder();
            StringBuilder comments = new StringBuilder();

            // Order is fixed: content ID, event condition, then mask. Only type placeholders are
            // written, never values.
            AppendExecutableParameter(new SqlParameter("@filterContentID", SqlDbType.BigInt), declarations, comments);
            AppendExecutableParameter(new SqlParameter("@eventCondition", SqlDbType.BigInt), declarations, comments);
            // The mask's size is its byte length, which GetParameterPlacehoder raises to at least
            // 100.
            AppendExecutableParameter(new SqlParameter("@dirtyHandlerBitMask", SqlDbType.Binary, dirtyHandlerBitMask.Length), declarations, comments);

            // Create a statement to execute the stored proc with the given parameters
            sb.AppendFormat("EXEC dbo.Filter_Count @parameters={0}", declarations);

            // The call reads like EXEC dbo.Filter_Count @parameters=''@filterContentID =
            // [BIGINT]'',''@eventCondition = [BIGINT]'',''@dirtyHandlerBitMask = [VARBINARY
            // (100)]'' for a mask of 100 bytes or fewer.
            sb.AppendLine();
            sb.AppendLine();
            // The names are separated by a comma and line break, with no trailing newline after
            // the last.
            sb.Append(comments.ToString());
        }

        /// <summary>
        /// Create the executable parameter example as well as a column comment.
        /// </summary>
        private static void AppendExecutableParameter(SqlParameter p, StringBuilder declarations, StringBuilder comments)
        {
            // Separators go only before the second and later entries, so neither list starts with
            // a comma.
            if (declarations.Length > 0)
            {
                declarations.Append(",");
                comments.AppendLine(",");
            }

            // Each entry is wrapped in two single quotes on each side, written literally.
            declarations.AppendFormat("''{0} = {1}''", p.ParameterName, GetParameterPlacehoder(p));
            comments.AppendFormat("{0}", p.ParameterName);
        }

        /// <summary>
        /// Get the string representation of the parameter.
        /// </summary>
        private static string GetParameterPlacehoder(SqlParameter parameter)
        {
            // Only these SqlDbType values have placeholders.
            switch (parameter.SqlDbType)
            {
                case SqlDbType.BigInt:
                    return "[BIGINT]";

                case SqlDbType.Bit:
                    return "[BIT]";

                case SqlDbType.DateTime:
                    return "[DATETIME]";

                case SqlDbType.Decimal:
                    return "[DECIMAL]";

                case SqlDbType.Float:
                    return "[FLOAT]";

                case SqlDbType.Int:
                    return "[INT]";

                case SqlDbType.NChar:
                case SqlDbType.NVarChar:
                    // A size of 0 or above 4000 becomes MAX; for example, 50 gives [NVARCHAR (50)]
                    // and 5000 gives [NVARCHAR (MAX)].
                    return string.Format("[NVARCHAR ({0})]", (parameter.Size != 0 && parameter.Size <= 4000) ? parameter.Size.ToString() : "MAX");

                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                    // A minimum of 100 and a cap at 8000; for example, 16 gives [VARBINARY (100)]
                    // and 9000 gives [VARBINARY (MAX)].
                    var sizeToUse = Math.Max(100, parameter.Size);
                    return string.Format("[VARBINARY ({0})]", (sizeToUse > 8000) ? "MAX" : sizeToUse.ToString());

                default:
                    // The three parameters built in GenerateExecuteExample all map above, so this
                    // branch only fires for other types.
                    throw new InvalidOperationException(string.Format("SqlDbType {0} is not accounted for in the placeholder mapping", parameter.SqlDbType));
            }
        }
    }
}
