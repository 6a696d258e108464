using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// A unit of work committed through the program's managed connection (DataConnection2)
    /// </summary>
    public class ManagedConnectionUnitOfWork2 : UnitOfWork2
    {
    }
}
