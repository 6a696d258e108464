using System;
using System.Linq;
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
    }
}
