/*
 * Upgrades an older database schema by running SQL script files, unpacked from an embedded
 * archive, in a fixed order of versioned steps. The constructor builds the ordered step list.
 * Initialize unpacks the scripts into a temp folder. GetResumeIndex counts the steps left from the
 * database's current version, and RunMigrations executes each step whose version is at or above
 * that version. Each step runs its scripts on a fresh connection inside its own transaction scope
 * and reports progress before it starts. The extracted folder path is the state shared between
 * Initialize and RunMigrations, so Initialize has to run on an instance before that instance runs
 * its migrations.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Transactions;
using RenvaTia.Data.Administration.UpdateFrom2x.Database;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;
using log4net;

/// <summary>
/// Migration task for upgrading a 2x database to 3x
/// </summary>
public class UpgradeV2SchemaTask : MigrationTaskBase
{
    // Logger
    static readonly ILog log = LogManager.GetLogger(typeof(UpgradeV2SchemaTask));

    // A single versioned step of the migration
    private class MigrationStep
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MigrationStep(Version version, params string[] scripts)
        {
            // Steps start out with the flag set. CreateMigrationList clears it on selected steps
            // through the object that AddMigration returns.
            IsTransactional = true;
            Version = version;
            // The params array is copied into a new list in the order the names were passed.
            // RunMigrations executes the scripts in exactly this order.
            Scripts = new List<string>(scripts);
        }

        /// <summary>
        /// The version of the database
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// The script files to run
        /// </summary>
        public List<string> Scripts { get; private set; }

        /// <summary>
        /// Indicates whether the step is transactional
        /// </summary>
        public bool IsTransactional { get; set; }
    }

    // The actual list of migration steps
    private List<MigrationStep> migrations = new List<MigrationStep>();

    // Temporary directory where migration scripts are extracted
    private string tempUpgradeScriptDirectory = "";

    /// <summary>
    /// Upgrade type Code
    /// </summary>
    public override MigrationTaskTypeCode GetTypeCode()
    {
        return MigrationTaskTypeCode.UpgradeV2MigrationTask;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    protected UpgradeV2SchemaTask(UpgradeV2SchemaTask sourceTask) : base(sourceTask)
    {
        // The step list is rebuilt from scratch for every instance, clones included, so two tasks
        // never share one list. tempUpgradeScriptDirectory is not carried over from sourceTask and
        // stays empty until Initialize runs on the new instance.
        CreateMigrationList();
    }

    /// <summary>
    /// Create a copy of the task.
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        // Goes through the copy constructor, so the clone gets its own freshly built step list but
        // no extracted script folder; call Initialize on the clone before running it.
        return new UpgradeV2SchemaTask(this);
    }

    /// <summary>
    /// Extracts the scripts from the resource
    /// </summary>
    public override void Initialize()
    {
        // Must run before RunMigrations, because that method builds its ScriptFolder from this
        // path. Without this call the path is still the empty string set at field initialization.
        tempUpgradeScriptDirectory = ExtractScriptsFromResources();
    }

    /// <summary>
    /// Extract the scripts from the resource file and move them to the temp directory
    /// </summary>
    private static string ExtractScriptsFromResources()
    {
        // Both the copied archive and everything extracted from it are written directly into this
        // one temp folder.
        string dataRoot = TempPaths.GetTempFolder();

        // The embedded archive is first written to disk under this fixed file name, so that
        // ScriptArchive can open it as an ordinary file.
        string resourceArchive = Path.Combine(dataRoot, "MigrationScripts.zip");

        // GetManifestResourceStream matches the full resource name exactly, including its
        // namespace prefix, and returns null when no embedded resource has that name.
        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RenvaTia.Data.Administration.UpdateFrom2x.Database.MigrationScripts.zip"))
        {
            StreamFileWriter.WriteToFile(stream, resourceArchive);
        }

        // Disposing the archive at the end of the block closes the zip file once every entry has
        // been written out.
        using (ScriptArchive archive = new ScriptArchive(resourceArchive))
        {
            foreach (ArchiveEntry entry in archive.Entries)
            {
                // Each entry is saved at its own Name combined with the temp folder. Because the
                // entry name is relative, any folder parts in it end up beneath dataRoot.
                entry.SaveAs(Path.Combine(dataRoot, entry.Name));
            }
        }

        // The returned path is the MigrationScripts subfolder of the same temp folder. Nothing
        // here checks that the extraction actually produced that folder.
        return Path.Combine(dataRoot, "MigrationScripts");
    }

    /// <summary>
    /// Add a new migration to the list
    /// </summary>
    private MigrationStep AddMigration(string version, params string[] files)
    {
        // new Version throws on a string it cannot parse. Two- and three-part strings such as
        // "4.2" or "5.3.0" leave the missing parts undefined (-1), so they compare lower than the
        // same numbers with trailing zeros.
        MigrationStep migration = new MigrationStep(new Version(version), files);

        // Steps are appended, so the list order is the call order in CreateMigrationList.
        migrations.Add(migration);

        // Returned so the caller can change IsTransactional in the same statement that adds the
        // step.
        return migration;
    }

    /// <summary>
    /// Builds the list of migrations that need to be applied.
    /// </summary>
    [ObsoleteStep]
    private void CreateMigrationList()
    {
        AddMigration("4.0.0.0", "_MigrationRequired.sqlscript", "_FiltersDirectUpgrade.sql", "_ActionsUpgrade.sql").IsTransactional = false;

        AddMigration("4.0.0.1",
            "_Trace_Experimental.sql",
            "_Log_Experimental_5.sql");

        // Like the first step, this one and the next few are added with IsTransactional cleared.
        // They still run inside the per-step transaction scope that RunMigrations opens.
        AddMigration("4.0.0.3",
            "_ActionMacroDisable_5.sql",
            "_ObsoletePrintAction_5.sql",
            "_ObsoletePrintDocument_5.sql",
            "_Log_Experimental_7.sql",
            "_ActionMacroDisable_7.sql",
            "_ObsoletePrintAction_7.sql").IsTransactional = false;

        AddMigration("4.0.0.7",
            "_ObsoletePrintDocument_7.sql",
            "_Log_Experimental_10.sql",
            "_ActionMacroDisable_10.sql",
            "_Log_Experimental_11.sql",
            "_ActionMacroDisable_11.sql").IsTransactional = false;

        AddMigration("4.0.0.10",
            "_ObsoletePrintAction_11.sql",
            "_ObsoletePrintDocument_11.sql",
            "_Log_Experimental_18.sql",
            "_ActionMacroDisable_18.sql",
            "_ObsoletePrintAction_18.sql",
            "_ObsoletePrintDocument_18.sql",
            "_Log_Experimental_25.sql",
            "_ActionMacroDisable_25.sql").IsTransactional = false;

        AddMigration("4.0.0.11",
            "_ObsoletePrintAction_25.sql",
            "_ObsoletePrintDocument_25.sql",
            "_Log_Experimental_30.sql",
            "_ActionMacroDisable_30.sql",
            "_Log_Experimental_31.sql",
            "_ActionMacroDisable_31.sql",
            "_ObsoletePrintAction_31.sql",
            "_ObsoletePrintDocument_31.sql",
            "_Log_Experimental_39.sql").IsTransactional = false;

        AddMigration("4.0.0.18",
            "_ActionMacroDisable_39.sql",
            "_ObsoletePrintAction_39.sql",
            "_ObsoletePrintDocument_39.sql",
            "_Log_Experimental_41.sql",
            "_ActionMacroDisable_41.sql",
            "_ObsoletePrintAction_41.sql",
            "_ObsoletePrintDocument_41.sql").IsTransactional = false;

        AddMigration("4.0.0.25",
            "_Log_Experimental_42.sql",
            "_ActionMacroDisable_42.sql",
            "_ObsoletePrintAction_42.sql",
            "_ObsoletePrintDocument_42.sql",
            "_Log_Experimental_46.sql",
            "_ActionMacroDisable_46.sql",
            "_ObsoletePrintAction_46.sql",
            "_ObsoletePrintDocument_46.sql",
            "_Log_Experimental_50.sql");

        AddMigration("4.0.0.30",
            "_ActionMacroDisable_50.sql",
            "_ObsoletePrintAction_50.sql",
            "_ObsoletePrintDocument_50.sql",
            "_Log_Experimental_51.sql");

        AddMigration("4.0.0.31",
            "_ActionMacroDisable_51.sql",
            "_ObsoletePrintAction_51.sql",
            "_ObsoletePrintDocument_51.sql",
            "_Log_Experimental_55.sql",
            "_ActionMacroDisable_55.sql",
            "_ObsoletePrintAction_55.sql",
            "_ObsoletePrintDocument_55.sql",
            "_Log_Experimental_59.sql",
            "_ActionMacroDisable_59.sql",
            "_ObsoletePrintAction_59.sql",
            "_ObsoletePrintDocument_59.sql");

        AddMigration("4.0.0.39",
            "_Log_Experimental_69.sql",
            "_ActionMacroDisable_69.sql");

        AddMigration("4.0.0.41",
            "_ObsoletePrintAction_69.sql",
            "_ObsoletePrintDocument_69.sql",
            "_Log_Experimental_70.sql");

        AddMigration("4.0.0.42",
            "_ActionMacroDisable_70.sql",
            "_ObsoletePrintAction_70.sql",
            "_ObsoletePrintDocument_70.sql",
            "_3_0_70_antdate.sql",
            "_3_0_70_act_task_queue.sql",
            "_3_0_70_act_task_queueReorder.sql",
            "_3_0_70_act_task.sql",
            "_3_0_70_antdate.sql",
            "_3_0_70_act_task_queue.sql",
            "_3_0_70_act_task_queueReorder.sql",
            "_3_0_70_act_task.sql");

        AddMigration("4.0.0.46",
            "_70_c_antdate.sql",
            "_70_c_act_task_queue.sql",
            "_3_0_70_act_task_queueReorder.sql");

        AddMigration("4.0.0.50",
            "_70_c_act_task.sql",
            "_Log_Experimental_75.sql");

        AddMigration("4.0.0.51",
            "_Log_Experimental_76.sql",
            "_ActionMacroDisable_76.sql");

        AddMigration("4.0.0.55",
            "_ObsoletePrintAction_76.sql",
            "_ObsoletePrintDocument_76.sql");

        AddMigration("4.0.0.59",
            "_Log_Experimental_88.sql",
            "_ActionMacroDisable_88.sql",
            "_ObsoletePrintAction_88.sql",
            "_ObsoletePrintDocument_88.sql",
            "_Log_Experimental_98.sql",
            "_UPSStatus_98.sql",
            "_ActionMacroDisable_98.sql");

        AddMigration("4.0.0.69",
            "_ObsoletePrintAction_98.sql",
            "_ObsoletePrintDocument_98.sql");

        AddMigration("4.0.0.70",
            "_ObsoletePrintAction_99.sql",
            "_ObsoletePrintDocument_99.sql");

        AddMigration("4.0.0.71",
            "_FedExScheduledUpdate_98.sql",
            "_Log_Experimental_99.sql",
            "_UPSStatus_99.sql",
            "_ActionMacroDisable_99.sql",
            "_ObsoletePrintAction_99.sql",
            "_ObsoletePrintDocument_99.sql",
            "_FedExScheduledUpdate_99.sql",
            "_Log_Experimental_106.sql",
            "_UPSStatus_106.sql",
            "_ActionMacroDisable_106.sql",
            "_ObsoletePrintAction_106.sql",
            "_ObsoletePrintDocument_106.sql",
            "_ObsoletePrintAction_106a.sql",
            "_ObsoletePrintDocument_106a.sql",
            "_FedExScheduledUpdate_106.sql");

        AddMigration("4.0.0.73",
            "_Log_Experimental_111.sql",
            "_UPSStatus_111.sql",
            "_ActionMacroDisable_111.sql");

        AddMigration("4.0.0.74",
            "_ObsoletePrintAction_111.sql",
            "_ObsoletePrintDocument_111.sql",
            "_ObsoletePrintAction_111a.sql",
            "_ObsoletePrintDocument_111a.sql",
            "_FedExScheduledUpdate_111.sql",
            "_FilterSortLeft_111.sql");

        AddMigration("4.0.0.75",
            "_Log_Experimental_122.sql",
            "_UPSStatus_122.sql");

        AddMigration("4.0.0.76",
            "_ActionMacroDisable_122.sql",
            "_ObsoletePrintAction_122.sql",
            "_ObsoletePrintDocument_122.sql",
            "_FedExScheduledUpdate_122.sql",
            "_FilterSortLeft_122.sql",
            "_Log_Experimental_123.sql",
            "_UPSStatus_123.sql",
            "_ActionMacroDisable_123.sql");

        AddMigration("4.0.0.88",
            "_ObsoletePrintAction_123.sql",
            "_ObsoletePrintDocument_123.sql",
            "_FedExScheduledUpdate_123.sql",
            "_FilterSortLeft_123.sql");

        AddMigration("4.0.0.98",
            "_Log_Experimental_128.sql",
            "_UPSStatus_128.sql",
            "_ActionMacroDisable_128.sql",
            "_ObsoletePrintAction_128.sql",
            "_ObsoletePrintDocument_128.sql",
            "_FedExScheduledUpdate_128.sql",
            "_FilterSortLeft_128.sql",
            "_Log_Experimental_136.sql",
            "_UPSStatus_136.sql");

        AddMigration("4.0.0.99",
            "_ActionMacroDisable_136.sql",
            "_ObsoletePrintAction_136.sql");

        AddMigration("4.0.1.6",
            "_ObsoletePrintDocument_136.sql",
            "_FedExScheduledUpdate_136.sql",
            "_FilterSortLeft_136.sql");

        AddMigration("4.0.2.0",
            "_Log_Experimental_148.sql",
            "_UPSStatus_148.sql");

        AddMigration("4.0.4.0",
            "_ActionMacroDisable_148.sql",
            "_ObsoletePrintAction_148.sql",
            "_ObsoletePrintDocument_148.sql");

        AddMigration("4.0.4.1",
            "_FedExScheduledUpdate_148.sql",
            "_FilterSortLeft_148.sql");

        AddMigration("4.0.5.0",
            "_Log_Experimental_153.sql",
            "_UPSStatus_153.sql");

        AddMigration("4.1.0.1",
            "_ActionMacroDisable_153.sql",
            "_ObsoletePrintAction_153.sql");

        AddMigration("4.1.8.0",
            "_ObsoletePrintDocument_153.sql",
            "_FedExScheduledUpdate_153.sql",
            "_FilterSortLeft_153.sql",
            "_Log_Experimental_174.sql",
            "_UPSStatus_174.sql");

        AddMigration("4.1.9.1",
            "_ActionMacroDisable_174.sql",
            "_ObsoletePrintAction_174.sql");

        AddMigration("4.2",
            "_ObsoletePrintDocument_174.sql",
            "_FedExScheduledUpdate_174.sql",
            "_FilterSortLeft_174.sql");

        AddMigration("4.3",
            "_Log_Experimental_190.sql",
            "_UPSStatus_190.sql",
            "_ActionMacroDisable_190.sql");

        AddMigration("4.3.3",
            "_ObsoletePrintAction_190.sql",
            "_ObsoletePrintDocument_190.sql");

        // A single step may carry many scripts. All of them run on one connection within one
        // transaction scope, so if any one of them throws, the whole step is not completed.
        AddMigration("5.0",
            "_FedExScheduledUpdate_190.sql",
            "_FilterSortLeft_190.sql",
            "_Log_Experimental_199.sql",
            "_UPSStatus_199.sql",
            "_ActionMacroDisable_199.sql",
            "_ObsoletePrintAction_199.sql",
            "_ObsoletePrintDocument_199.sql",
            "_FedExScheduledUpdate_199.sql",
            "_FilterSortLeft_199.sql",
            "_Log_Experimental_210.sql",
            "_UPSStatus_210.sql",
            "_ActionMacroDisable_210.sql",
            "_ObsoletePrintAction_210.sql",
            "_ObsoletePrintDocument_210.sql",
            "_FedExScheduledUpdate_210.sql",
            "_FilterSortLeft_210.sql",
            "_Log_Experimental_221.sql",
            "_UPSStatus_221.sql",
            "_ActionMacroDisable_221.sql",
            "_ObsoletePrintAction_221.sql",
            "_ObsoletePrintDocument_221.sql",
            "_FedExScheduledUpdate_221.sql",
            "_FilterSortLeft_221.sql",
            "_Log_Experimental_228.sql",
            "_UPSStatus_228.sql",
            "_ActionMacroDisable_228.sql",
            "_ObsoletePrintAction_228.sql",
            "_ObsoletePrintDocument_228.sql",
            "_FedExScheduledUpdate_228.sql",
            "_FilterSortLeft_228.sql",
            "_Log_Experimental_235.sql",
            "_UPSStatus_235.sql",
            "_ActionMacroDisable_235.sql",
            "_ObsoletePrintAction_235.sql",
            "_ObsoletePrintDocument_235.sql",
            "_FedExScheduledUpdate_235.sql",
            "_FilterSortLeft_235.sql");

        AddMigration("5.0.4",
            "_Log_Experimental_236.sql",
            "_UPSStatus_236.sql");

        AddMigration("5.0.7",
            "_ActionMacroDisable_236.sql",
            "_ObsoletePrintAction_236.sql",
            "_ObsoletePrintDocument_236.sql",
            "_FedExScheduledUpdate_236.sql");

        AddMigration("5.0.14",
            "_FilterSortLeft_236.sql",
            "_Log_Experimental_242.sql",
            "_UPSStatus_242.sql");

        AddMigration("5.0.15",
            "_ActionMacroDisable_242.sql",
            "_ObsoletePrintAction_242.sql",
            "_ObsoletePrintDocument_242.sql",
            "_FedExScheduledUpdate_242.sql");

        AddMigration("5.0.19",
            "_FilterSortLeft_242.sql",
            "_Log_Experimental_245.sql",
            "_UPSStatus_245.sql");

        AddMigration("5.0.21",
            "_ActionMacroDisable_245.sql",
            "_ObsoletePrintAction_245.sql",
            "_ObsoletePrintDocument_245.sql");

        AddMigration("5.1.0",
            "_FedExScheduledUpdate_245.sql",
            "_FilterSortLeft_245.sql",
            "_Log_Experimental_258.sql",
            "_ActionMacroDisable_258.sql",
            "_ObsoletePrintAction_258.sql");

        AddMigration("5.2.0",
            "_ObsoletePrintDocument_258.sql",
            "_AmazonShippingPhoneRemove_258.sql",
            "_UPSStatus_258.sql",
            "_FedExScheduledUpdate_258.sql");

        AddMigration("5.3.0",
            "_AmazonEbayEmail_258.sql",
            "_FilterSortLeft_258.sql",
            "_Log_Experimental_266.sql");

        AddMigration("5.3.0.1",
            "_ActionMacroDisable_266.sql",
            "_ObsoletePrintAction_266.sql",
            "_ObsoletePrintDocument_266.sql",
            "_AmazonShippingPhoneRemove_266.sql");

        AddMigration("5.3.0.2",
            "_UPSStatus_266.sql",
            "_FedExScheduledUpdate_266.sql");

        AddMigration("5.3.0.3",
            "_AmazonEbayEmail_266.sql",
            "_FilterSortLeft_266.sql",
            "_Log_Experimental_266.sql");

        AddMigration("5.3.0.4",
            "_ActionMacroDisable_266.sql",
            "_ObsoletePrintAction_266.sql");

        AddMigration("5.3.0.5",
            "_ObsoletePrintDocument_266.sql",
            "_AmazonShippingPhoneRemove_266.sql",
            "_UPSStatus_266.sql",
            "_FedExScheduledUpdate_266.sql",
            "_AmazonEbayEmail_266.sql",
            "_FilterSortLeft_266.sql",
            "_Migration_264.sql",
            "_Migration_265.sql",
            "_Migration_266.sql",
            "_Migration_267.sql",
            "_Migration_268.sql");

        AddMigration("5.3.0.6",
            "_Migration_269.sql",
            "_Migration_270.sql",
            "_Migration_271.sql");

        AddMigration("5.3.0.7",
            "_Migration_272.sql",
            "_Migration_273.sql");

        AddMigration("5.3.0.8",
            "_Migration_274.sql",
            "_Migration_275.sql",
            "_Migration_276.sql");

        AddMigration("5.3.0.9",
            "_Migration_277.sql",
            "_Migration_278.sql",
            "_Migration_279.sql",
            "_Migration_280.sql");

        AddMigration("5.3.0.10",
            "_Migration_281.sql",
            "_Migration_282.sql",
            "_Migration_283.sql",
            "_Migration_284.sql",
            "_Migration_285.sql",
            "_Migration_286.sql");

        AddMigration("5.3.0.11",
            "_Migration_287.sql",
            "_Migration_288.sql");

        AddMigration("5.3.0.12",
            "_Migration_289.sql",
            "_Migration_290.sql",
            "_Migration_291.sql",
            "_Migration_292.sql",
            "_Migration_293.sql",
            "_Migration_294.sql",
            "_Migration_295.sql",
            "_Migration_296.sql",
            "_Migration_297.sql",
            "_Migration_298.sql",
            "_Migration_299.sql",
            "_Migration_300.sql",
            "_Migration_301.sql",
            "_Migration_302.sql",
            "_Migration_303.sql",
            "_Migration_304.sql",
            "_Migration_305.sql",
            "_Migration_306.sql",
            "_Migration_307.sql",
            "_Migration_308.sql",
            "_Migration_309.sql",
            "_Migration_310.sql",
            "_Migration_311.sql",
            "_Migration_312.sql");

        AddMigration("5.3.0.13",
            "_Migration_313.sql",
            "_Migration_314.sql",
            "_Migration_315.sql");

        AddMigration("5.3.0.14",
            "_Migration_316.sql",
            "_Migration_317.sql",
            "_Migration_318.sql");

        AddMigration("5.3.0.15",
            "_Migration_319.sql",
            "_Migration_320.sql");

        AddMigration("5.3.0.16",
            "_Migration_321.sql",
            "_Migration_322.sql",
            "_Migration_323.sql",
            "_Migration_324.sql");

        AddMigration("5.3.0.17",
            "_Migration_325.sql",
            "_Migration_326.sql",
            "_Migration_327.sql");

        AddMigration("5.3.0.18",
            "_Migration_328.sql",
            "_Migration_329.sql",
            "_Migration_330.sql");

        AddMigration("5.3.0.19",
            "_Migration_331.sql",
            "_Migration_332.sql");

        AddMigration("5.3.0.20",
            "_Migration_333.sql",
            "_Migration_334.sql");

        AddMigration("5.3.0.21",
            "_Migration_335.sql",
            "_Migration_336.sql",
            "_Migration_337.sql");

        AddMigration("5.3.0.22",
            "_Migration_338.sql",
            "_Migration_339.sql");

        AddMigration("5.3.0.23",
            "_Migration_340.sql",
            "_Migration_341.sql",
            "_Migration_342.sql");

        AddMigration("5.3.0.24",
            "_Migration_343.sql",
            "_Migration_344.sql",
            "_Migration_345.sql",
            "_Migration_346.sql");

        AddMigration("5.3.0.25",
            "_Migration_347.sql",
            "_Migration_348.sql");

        AddMigration("5.3.0.26",
            "_Migration_349.sql",
            "_Migration_350.sql",
            "_Migration_351.sql");

        AddMigration("5.3.0.27",
            "_Migration_352.sql",
            "_Migration_353.sql",
            "_Migration_354.sql",
            "_Migration_355.sql",
            "_Migration_356.sql");

        AddMigration("5.3.0.28",
            "_Migration_357.sql",
            "_Migration_358.sql",
            "_Migration_359.sql",
            "_Migration_360.sql");

        AddMigration("5.3.0.29",
            "_Migration_361.sql",
            "_Migration_362.sql",
            "_Migration_363.sql");

        AddMigration("5.3.0.30",
            "_Migration_364.sql",
            "_Migration_365.sql");

        AddMigration("5.3.0.31",
            "_Migration_366.sql",
            "_Migration_367.sql");

        AddMigration("5.3.0.32",
            "_Migration_368.sql",
            "_Migration_369.sql");

        AddMigration("5.3.0.33",
            "_Migration_370.sql",
            "_Migration_371.sql");

        AddMigration("5.3.0.34",
            "_Migration_372.sql",
            "_Migration_373.sql",
            "_Migration_374.sql",
            "_Migration_375.sql",
            "_Migration_376.sql",
            "_Migration_377.sql",
            "_Migration_378.sql",
            "_Migration_379.sql",
            "_Migration_380.sql",
            "_Migration_381.sql",
            "_Migration_382.sql");

        AddMigration("5.3.0.35",
            "_Migration_383.sql",
            "_Migration_384.sql");

        AddMigration("5.3.0.36",
            "_Migration_385.sql",
            "_Migration_386.sql");

        AddMigration("5.3.0.37",
            "_Migration_387.sql",
            "_Migration_388.sql");

        // This version matches the ceiling checked in GetResumeIndex, so adding a later step means
        // raising that limit as well. A database already at exactly this version still runs this
        // step, because both methods include equal versions.
        AddMigration("5.3.0.38",
            "_Migration_389.sql",
            "_Migration_390.sql");
    }

    /// <summary>
    /// Determine how many migration steps remain to be applied to the database.
    /// </summary>
    protected override int GetResumeIndex(SqlConnection con)
    {
        // Only reads the version the database reports now; the schema is not touched here.
        Version dbVersion = SchemaVersionReader.GetCurrentVersion(con);

        // Databases newer than the last known step are refused with an exception rather than being
        // counted as having zero remaining steps.
        if (dbVersion > new Version("5.3.0.38"))
        {
            throw new MigrationException("This version is not able to upgrade the database correctly.  Install the proper version, or restore the database, and run its upgrade.");
        }

        // index counts the steps visited so far. After the increment it is the one-based position
        // of the current step.
        int index = 0;
        foreach (MigrationStep migration in migrations)
        {
            index++;

            if (dbVersion <= migration.Version)
            {
                return migrations.Count - index;
            }
        }

        // Returned when no step version is at or above the database version.
        return 0;
    }

    /// <summary>
    /// Run the set of migrations that need to be applied to the database.
    /// </summary>
    protected override int RunMigrations()
    {
        // Read once, before any step runs. Later steps do not re-read it, so every step at or
        // above the starting version runs in this one call.
        Version dbVersion;

        // This first connection is closed before the steps start; each step later opens its own.
        using (SqlConnection con = MigrationTaskBase.OpenConnection(this))
        {
            dbVersion = SchemaVersionReader.GetCurrentVersion(con);

            SqlCommand cmd = SqlHelper.CreateCommand(con);
            // Any ] in the database name is doubled, which is the T-SQL escaping for a name inside
            // brackets, so a name containing ] still forms a single identifier. The batch switches
            // to that database and makes PRIMARY the default filegroup when one by that name
            // exists.
            cmd.CommandText = string.Format(@"USE [{0}]
IF EXISTS(SELECT * FROM sys.filegroups WHERE name = 'PRIMARY')
BEGIN
ALTER DATABASE [{0}] MODIFY FILEGROUP [PRIMARY] DEFAULT
END", con.Database.Replace("]", "]]"));
            // Runs outside any transaction scope and before any step, so it is not undone if a
            // later step fails.
            cmd.ExecuteNonQuery();
        }

        // Script names from each step are resolved against the folder that Initialize extracted.
        ScriptFolder scriptHelper = new ScriptFolder(new DirectoryInfo(tempUpgradeScriptDirectory));

        // index tracks the position of migration in the list. It is advanced for skipped steps
        // too.
        int index = 0;
        foreach (MigrationStep migration in migrations)
        {
            // Uses the same test as GetResumeIndex: a step whose version equals the database
            // version is run again, not skipped.
            if (dbVersion <= migration.Version)
            {
                if (index < migrations.Count - 1)
                {
                    MigrationStep nextMigration = migrations[index + 1];

                    Progress.AddItem(string.Format("Upgrading{0} to version {1}", IsArchiveDatabase ? Database + ".Archive" : "", nextMigration.Version.ToString()));
                }
                else
                {
                    // The last step has no successor, so it gets a finalizing message naming the
                    // database instead.
                    Progress.AddItem(string.Format("Finalizing upgrade of {0}", Database));
                }

                // One scope per step means a step's scripts commit together. If a step throws, it
                // is never completed, and disposing the scope rolls it back, while steps committed
                // earlier stay applied.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, SqlHelper.GetTransactionOptions()))
                {
                    // Opened inside the scope so that the connection can enlist in the ambient
                    // transaction rather than run on its own.
                    using (SqlConnection con = MigrationTaskBase.OpenConnection(this))
                    {
                        // These two helper calls run on every executed step, before that step's
                        // own scripts.
                        SqlHelper.ExecuteNonQuery(con, "UpdateExternalFields.sql");

                        SqlHelper.ExecuteNonQuery(con, string.Format("FilteredIndexFilegroupCopy.sql", migration.IsTransactional ? "Archive" : ""));

                        // Logged after the helper calls and before the scripts, so a failing step
                        // still leaves this line behind.
                        log.InfoFormat("Migrating {0} to {1}", Database, migration.Version);

                        // Scripts run in the order listed in the step, each looked up by name
                        // through the IScriptSource interface of the extracted folder.
                        foreach (string scriptName in migration.Scripts)
                        {
                            ((IScriptSource) scriptHelper).ScriptFromName(scriptName).ExecuteNonQuery(con);
                        }

                        // Marks the transaction to commit when the scope is disposed. An exception
                        // from any script skips this line.
                        scope.Complete();

                        // Called only after Complete, so a step that threw is never reported as
                        // completed. It runs while the scope is still open, before the scope is
                        // disposed.
                        StepCompleted();
                    }
                }
            }

            // Incremented at the end of every pass, so migrations[index + 1] above is always the
            // step after the current one.
            index++;
        }

        // The result is always 0, whatever number of steps ran.
        return 0;
    }
}
