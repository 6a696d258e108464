using System;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Tests.DataModel
{
    static class EntityFill
    {
        /// <summary>The columns the model makes NOT NULL get plain values.</summary>
        internal static T Filled<T>(T entity) where T : EntityBase2
        {
            foreach (IEntityField2 f in entity.Fields.GetAsEntityFieldCoreArray().Where(f => !f.IsNullable && !f.IsPrimaryKey && f.CurrentValue == null && f.Name != "RowVersion"))
            {
                Type t = Nullable.GetUnderlyingType(f.DataType) ?? f.DataType;
                entity.SetNewFieldValue(f.Name, t == typeof(string) ? "" : t == typeof(DateTime) ? DateTime.UtcNow : t == typeof(byte[]) ? new byte[0] : t.IsValueType ? Activator.CreateInstance(t) : null);
            }
            return entity;
        }

        /// <summary>The program's configuration row as it reads it; where none stands, first made by the seeding of a new database.</summary>
        internal static ConfigurationEntity ConfigurationRow()
        {
            SeededDatabase();
            return DataInitializer.GetSettings();
        }

        /// <summary>The database as the program's setup seeds a new one (DatabaseSeeder: the configuration row first, then the
        /// system data and the standard and search filters), seeded once: where the seeder's root filter node doesn't stand yet.
        /// A configuration row a settings save made before (a new row where none stands) is left to the seeder to make.</summary>
        internal static void SeededDatabase()
        {
            if (!DataConnection2.GetDefault().FetchEntity(new FilterNodeEntity(FilterIdGenerator.GetFilterNodeID(FilterTarget.Orders))))
            {
                DataConnection2.Default.DeleteEntitiesDirectly(typeof(ConfigurationEntity), new RelationPredicateBucket());
                DatabaseSeeder.SeedDatabase();
                DatabaseSeeder.RebuildFilters();
            }
        }

        /// <summary>The one shipping settings row, made anew with plain values for the caller to set and save: the program
        /// reads it (ShippingSettingsManager) and nothing it runs on a new database makes it.</summary>
        internal static ShippingSettingsEntity NewShippingSettings()
        {
            DataConnection2.Default.DeleteEntitiesDirectly(typeof(ShippingSettingsEntity), new RelationPredicateBucket());
            return Filled(new ShippingSettingsEntity(true));
        }
    }
}
