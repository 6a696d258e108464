using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>New stores and downloads get their keys from the database (PostgreSQL on 127.0.0.1).</summary>
    public class NewStoreKeyTests
    {
        static T Filled<T>(T entity) where T : EntityBase2
        {
            foreach (IEntityField2 f in entity.Fields.GetAsEntityFieldCoreArray().Where(f => !f.IsNullable && !f.IsPrimaryKey && f.CurrentValue == null && f.Name != "RowVersion"))
            {
                Type t = Nullable.GetUnderlyingType(f.DataType) ?? f.DataType;
                entity.SetNewFieldValue(f.Name, t == typeof(string) ? "" : t == typeof(byte[]) ? new byte[0] : t.IsValueType ? Activator.CreateInstance(t) : null);
            }
            return entity;
        }

        [Fact]
        public void ANewStoreAndItsDownloadSavedWithoutAnIdGetOne()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreEntity store = Filled(new StoreEntity { StoreName = "Shop " + Guid.NewGuid().ToString("N").Substring(0, 8) });
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));
            Assert.True(store.StoreID > 0);

            DownloadEntity download = Filled(new DownloadEntity { StoreID = store.StoreID, Started = DateTime.UtcNow });
            Assert.True(DataConnection2.GetDefault().SaveEntity(download));
            Assert.True(download.DownloadID > 0);
        }
    }
}
