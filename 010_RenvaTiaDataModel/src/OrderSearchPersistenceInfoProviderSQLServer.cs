namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Persistence definition which maps the entities to their database tables and columns
    /// so the DataAccessAdapter objects can persist and save the objects based on each individual entity definition.
    /// </summary>
    internal partial class OrderSearchPersistenceInfoProviderSQLServer : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Sets up the mappings of the customer entity
        /// </summary>
        private void InitCustomerEntityMappings()
        {
            string containerName = "Model";
            int fieldIndex;

            // Each AddElementFieldMapping call is passed the current fieldIndex, which is bumped
            // after the call, so a field's index is its position in this block: CustomerID gets 0
            // and BillCompany 3. Inserting or reordering a call shifts every later index.
            fieldIndex = 0;
            {
                // The count argument here is 4, equal to the number of field mappings that follow,
                // so adding or removing a field means changing this number too.
                AddElementMapping(@"Customer", containerName, @"dbo", "Customer", 4, 0);
                // In LLBLGen's argument order, CustomerID is the only field with the identity flag
                // set and a sequence name, and it has precision 10 for its int type.
                AddElementFieldMapping(@"Customer", "CustomerID", "CustomerID", false, "", 0, 10, 0, true, "CustomerID", null, typeof(int), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping(@"Customer", "BillFirstName", "BillFirstName", false, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping(@"Customer", "BillLastName", "BillLastName", false, "", 100, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                // BillCompany is the only Customer field whose nullable flag is true. The other
                // string fields are non-nullable, with maximum lengths of 50 and 100.
                AddElementFieldMapping(@"Customer", "BillCompany", "BillCompany", true, "", 100, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
            }
        }

        /// <summary>
        /// Sets up the mappings of the item entity
        /// </summary>
        private void InitItemEntityMappings()
        {
            int fieldIndex;

            // Indexes restart at zero because fieldIndex is local to each method, so this entity's
            // fields are numbered on their own.
            fieldIndex = 0;
            {
                // The count argument is 18, matching the eighteen field mappings below, so the two
                // must be kept in step.
                AddElementMapping("", "", "", "", 18, 0);
                // No item field sets the identity flag, unlike CustomerID.
                AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "", null, typeof(long), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                // Decimal fields get precision 19 and scale 4. Long fields use precision 19 and
                // int fields use 10, both with scale 0.
                AddElementFieldMapping("", "", "", false, "", 0, 19, 4, false, "", null, typeof(decimal), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "", null, typeof(long), fieldIndex);
                fieldIndex++;
                // The four double fields each carry precision 38, while the bool fields carry no
                // length, precision or scale.
                AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), fieldIndex);
                fieldIndex++;
                // Only three item fields are nullable: this decimal at index 12 and the 50-length
                // strings at indexes 13 and 17.
                AddElementFieldMapping("", "", "", true, "", 0, 19, 4, false, "", null, typeof(decimal), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", true, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), fieldIndex);
                fieldIndex++;
                // This string field, at index 15, allows up to 300 characters, the longest maximum
                // length in either entity.
                AddElementFieldMapping("", "", "", false, "", 300, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), fieldIndex);
                fieldIndex++;
                AddElementFieldMapping("", "", "", true, "", 50, 0, 0, false, "", null, typeof(string), fieldIndex);
                fieldIndex++;
            }
        }
    }
}
