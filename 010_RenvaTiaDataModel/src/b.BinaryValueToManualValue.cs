using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// PersistenceInfoProvider for the database.
    /// </summary>
    internal partial class b : PersistenceInfoProviderBase
    {
        private void InitBinaryValueEntityMappings()
        {
            int hash_Value = 2;
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), ((int) (5)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", hash_Value), null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), int.MaxValue, ((byte)(0)), ((byte)(0)), false
                , "", null, typeof(byte[]), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 32, ((byte)(0)), ((byte)(0)), false, "",
                null, typeof(byte[]), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(bool), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 30, ((byte)(0)), ((byte)(0)), false, "",
                null, typeof(string), 4);
        }
        
        private void InitCounterHistoryEntityMappings()
        {
            int hash_Value = 4;
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), ((int) (4)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", hash_Value), null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 3);
        }
        
        private void InitDateRangeEntityMappings()
        {
            int hash_Value = 2;
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), ((int) (6)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", hash_Value), null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 5);
        }
        
        private void InitPricedEntityMappings()
        {
            int hash_Value = 13;
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), ((int) (6)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 30, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 30, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(bool), 5);
        }
        
        private void InitManualValueEntityMappings()
        {
            int hash_Value = 1;
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), ((int) (6)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 300, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), false, Custom.EntityClasses.NullEntity
                .GetString("", hash_Value), 20, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 5);
        }
    }
}
